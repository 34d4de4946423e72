-- Database of the cartridge catalogue: tables, views, the program's own account and first rows.
-- Load once into MariaDB/MySQL as root: mysql -u root < src/schema.sql

CREATE DATABASE IF NOT EXISTS ti99acdb CHARACTER SET utf8mb4;
USE ti99acdb;

CREATE USER IF NOT EXISTS 'ti99app'@'localhost' IDENTIFIED BY 'ti99app-local';
GRANT SELECT, INSERT, UPDATE, DELETE ON ti99acdb.* TO 'ti99app'@'localhost';

-- UserLevel holds a member name of Usr.UserLevel, or "Locked"
CREATE TABLE users (
  RecNum    INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
  UserAlias VARCHAR(64)  NOT NULL UNIQUE,
  UserPass  VARCHAR(64)  NOT NULL DEFAULT '',
  UserLevel VARCHAR(16)  NOT NULL DEFAULT 'Reader',
  UserMail  VARCHAR(128) NOT NULL DEFAULT '',
  UserLang  CHAR(3)      NOT NULL DEFAULT 'eng',
  LastLogin DATETIME     NULL
);

CREATE VIEW userlist AS
  SELECT RecNum AS `#`, UserAlias, UserPass, UserLevel, UserMail, UserLang, LastLogin FROM users;

-- Lookup tables; record 1 of each is the placeholder that new cartridges point at
CREATE TABLE vendors         (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE);
CREATE TABLE authors         (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE);
CREATE TABLE categories      (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE);
CREATE TABLE connectiontypes (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE);
CREATE TABLE productiontypes (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE);
CREATE TABLE groms           (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE,
                              Info VARCHAR(255) NOT NULL DEFAULT '');
CREATE TABLE raritytypes     (RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY, Name VARCHAR(100) NOT NULL UNIQUE,
                              Info VARCHAR(255) NOT NULL DEFAULT '');

INSERT INTO vendors (Name) VALUES ('<unknown>');
INSERT INTO authors (Name) VALUES ('<unknown>');
INSERT INTO categories (Name) VALUES ('<unknown>');
INSERT INTO connectiontypes (Name) VALUES ('<unknown>');
INSERT INTO productiontypes (Name) VALUES ('<unknown>');
INSERT INTO groms (Name, Info) VALUES ('none', 'No chip in this slot');
INSERT INTO raritytypes (Name, Info) VALUES ('0', 'Rarity not rated');

-- Lookup columns hold the record numbers of the lookup tables; Copyr is a vendor
CREATE TABLE carts (
  RecNum  INT UNSIGNED  NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Title   VARCHAR(100)  NOT NULL,
  Year    INT           NOT NULL DEFAULT 0,
  Info    VARCHAR(1000) NOT NULL DEFAULT '',
  `SW-ID` VARCHAR(32)   NOT NULL DEFAULT '',
  Icon    MEDIUMBLOB    NULL,
  Vendor  INT UNSIGNED  NOT NULL DEFAULT 1,
  Author  INT UNSIGNED  NOT NULL DEFAULT 1,
  Copyr   INT UNSIGNED  NOT NULL DEFAULT 1,
  Categr  INT UNSIGNED  NOT NULL DEFAULT 1,
  Connect INT UNSIGNED  NOT NULL DEFAULT 1,
  Product INT UNSIGNED  NOT NULL DEFAULT 1,
  Rarity  INT UNSIGNED  NOT NULL DEFAULT 1,
  `32kReq` CHAR(1)      NOT NULL DEFAULT 'N',
  SpReq   CHAR(1)       NOT NULL DEFAULT 'N',
  JoyReq  CHAR(1)       NOT NULL DEFAULT 'N',
  MbxReq  CHAR(1)       NOT NULL DEFAULT 'N',
  GROM3   INT UNSIGNED  NOT NULL DEFAULT 1,
  GROM4   INT UNSIGNED  NOT NULL DEFAULT 1,
  GROM5   INT UNSIGNED  NOT NULL DEFAULT 1,
  GROM6   INT UNSIGNED  NOT NULL DEFAULT 1,
  GROM7   INT UNSIGNED  NOT NULL DEFAULT 1,
  ROM0    INT UNSIGNED  NOT NULL DEFAULT 1,
  ROM1    INT UNSIGNED  NOT NULL DEFAULT 1,
  Owner   INT UNSIGNED  NOT NULL
);

CREATE TABLE cartvariants (
  RecNum INT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Cart   INT UNSIGNED NOT NULL,
  Info   VARCHAR(255) NOT NULL DEFAULT ''
);

-- The cartridge list as the main window's grid shows it: names instead of record numbers
CREATE VIEW cartlist AS
  SELECT c.RecNum AS `#`, c.Title, c.Year, c.Info, c.`SW-ID`, c.Icon,
         v.Name AS Vendor, a.Name AS Author, cp.Name AS Copyright, ct.Name AS Category,
         cn.Name AS Connection, p.Name AS Production, r.Name AS Rarity,
         c.`32kReq` AS `32K req.`, c.SpReq AS `Speech req.`, c.JoyReq AS `Joyst. req.`, c.MbxReq AS `MBX req.`,
         g3.Name AS `GROM 3`, g4.Name AS `GROM 4`, g5.Name AS `GROM 5`, g6.Name AS `GROM 6`, g7.Name AS `GROM 7`,
         r0.Name AS `ROM 0`, r1.Name AS `ROM 1`
  FROM carts c
  JOIN vendors v ON v.RecNum = c.Vendor
  JOIN authors a ON a.RecNum = c.Author
  JOIN vendors cp ON cp.RecNum = c.Copyr
  JOIN categories ct ON ct.RecNum = c.Categr
  JOIN connectiontypes cn ON cn.RecNum = c.Connect
  JOIN productiontypes p ON p.RecNum = c.Product
  JOIN raritytypes r ON r.RecNum = c.Rarity
  JOIN groms g3 ON g3.RecNum = c.GROM3
  JOIN groms g4 ON g4.RecNum = c.GROM4
  JOIN groms g5 ON g5.RecNum = c.GROM5
  JOIN groms g6 ON g6.RecNum = c.GROM6
  JOIN groms g7 ON g7.RecNum = c.GROM7
  JOIN groms r0 ON r0.RecNum = c.ROM0
  JOIN groms r1 ON r1.RecNum = c.ROM1;

-- One text per HelpForm.HelpTopic
CREATE TABLE help (
  Topic  VARCHAR(32) NOT NULL PRIMARY KEY,
  TextEN TEXT        NOT NULL,
  TextDE TEXT        NOT NULL
);

INSERT INTO help (Topic, TextEN, TextDE) VALUES
('Overview', 'A shared catalogue of TI-99/4A cartridges. Log in, then pick a page from the View and Edit menus or the tool strip. F1 gives help on the part in use.',
             'Ein gemeinsamer Katalog von TI-99/4A Cartridges. Melden Sie sich an und wählen Sie dann eine Seite über die Menüs Ansicht und Bearbeiten oder die Werkzeugleiste. F1 zeigt Hilfe zum gerade genutzten Teil.'),
('Login', 'Click the picture or press a key, then enter your alias. On your first log-in you define a password of at least 8 characters; after that you have three tries.',
          'Klicken Sie auf das Bild oder drücken Sie eine Taste und geben Sie Ihren Alias ein. Bei der ersten Anmeldung legen Sie ein Passwort mit mindestens 8 Zeichen fest; danach haben Sie drei Versuche.'),
('Cartridges', 'The list shows all cartridges. Search filters by title, Refresh shows all again, "My assets only" shows your own entries.',
               'Die Liste zeigt alle Cartridges. Suchen filtert nach Titel, Aktualisieren zeigt wieder alle, "My assets only" zeigt nur Ihre eigenen Einträge.'),
('CartridgesMainData', 'The main data of the selected cartridge. Edit the fields and save; click the Vendor, Copyright or Author label to add a new entry; drop an image on the icon box, double-click it to remove the icon.',
                       'Die Hauptdaten des gewählten Cartridges. Bearbeiten Sie die Felder und speichern Sie; ein Klick auf Vendor, Copyright oder Author legt einen neuen Eintrag an; ziehen Sie ein Bild auf das Icon-Feld, ein Doppelklick entfernt das Icon.'),
('CartridgesMainDataRarity', 'Rarity tells how hard the cartridge is to find; the box beside it explains the chosen value.',
                             'Die Seltenheit gibt an, wie schwer das Cartridge zu finden ist; das Feld daneben erklärt den gewählten Wert.'),
('CartridgesVariantData', 'The known variants of the selected cartridge.',
                          'Die bekannten Varianten des gewählten Cartridges.'),
('Disks', 'Disks: this page is not in use yet.', 'Disketten: diese Seite wird noch nicht genutzt.'),
('Tapes', 'Tapes: this page is not in use yet.', 'Kassetten: diese Seite wird noch nicht genutzt.'),
('Sidecars', 'Sidecars: this page is not in use yet.', 'Sidecars: diese Seite wird noch nicht genutzt.'),
('PebCards', 'PEB cards: this page is not in use yet.', 'PEB-Karten: diese Seite wird noch nicht genutzt.'),
('Miscellanous', 'Miscellaneous items: this page is not in use yet.', 'Verschiedenes: diese Seite wird noch nicht genutzt.'),
('UserData', 'Your name, e-mail and language. Save stores them; entering your current password sets up auto log-in, a new one changes your password.',
             'Ihr Name, E-Mail und Sprache. Speichern legt sie ab; die Eingabe des aktuellen Passworts richtet die automatische Anmeldung ein, ein neues ändert Ihr Passwort.'),
('Requests', 'Your requests: this page is not in use yet.', 'Ihre Anfragen: diese Seite wird noch nicht genutzt.'),
('Maintenance', 'The lists of vendors, authors and GROMs.', 'Die Listen der Hersteller, Autoren und GROMs.');

-- The first user: an Admin without password, who defines one at the first log-in
INSERT INTO users (UserAlias, UserLevel) VALUES ('admin', 'Admin');
