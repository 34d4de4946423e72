/*
 * Provides shared helpers for a Windows Forms client: localized message boxes and UI texts, string
 * encryption and password hashing, gzip compression of byte arrays, a modal input dialog, file
 * drag-and-drop, redraw suppression, combobox autocomplete, and a few extension methods. Msg and
 * Txt each keep a static language flag that their Init methods set, and Msg also keeps a default
 * owner window. Both look up text by using an enum value as an array index, so each enum and its
 * string arrays must stay in the same order. EncryptString and DecryptString share a constant salt
 * and a fallback passphrase, and a string round-trips only when both sides use the same password.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace TI_99_Asset_Cloud_Database
{
    public static class Msg
    {
        /// <summary>
        /// Pairs a message with the header that supplies its title and icon; the Messages table
        /// holds one pair per MsgID.
        /// </summary>
        private struct strMsgID
        {
            public MsgHdr Header;
            public MsgID Text;
            public strMsgID(MsgHdr hdr, MsgID txt)
            {
                Header = hdr;
                Text = txt;
            }
        }

        /// <summary>
        /// Values Information through Error map to index value minus 1 in HeadersEN, HeadersDE and
        /// HeaderIcons; Invalid and ItemCount only bound the valid range and have no array entry.
        /// </summary>
        public enum MsgHdr
        {
            Invalid,
            Information,
            Warning,
            Error,
            ItemCount
        }

        /// <summary>
        /// Each value from Error to AreYouSureToDelete indexes, as value minus 1, the Messages
        /// table and both MessagesDE and MessagesEN, so a new ID goes before ItemCount and at the
        /// same position in all three arrays.
        /// </summary>
        public enum MsgID
        {
            Invalid,
            Error,
            NotYetImplemented,
            NoConnection,
            UserLockedOut,
            NoPasswordSet,
            WrongPassword,
            ChangePassword,
            PasswordChanged,
            BeSerious,
            LoginSuccess,
            UnknownUser,
            AutoLoginSet,
            AutoLoginDeleted,
            JpgPreferred,
            NoCurrentRecord,
            NotAllowed,
            CannotDeleteForeignData,
            DeleteVariantsFirst,
            AreYouSureToDelete,
            ItemCount
        }

        /// <summary>
        /// Indexed by (int)MsgHdr - 1; for example MsgHdr.Error (3) gives index 2, which is "Error"
        /// in English or "Fehler" in German.
        /// </summary>
        static readonly string[] HeadersEN = new string[] { "Information", "Warning", "Error" };
        static readonly string[] HeadersDE = new string[] { "Information", "Warnung", "Fehler" };

        /// <summary>
        /// Shares the header arrays' index, so Information shows the Asterisk icon, Warning shows
        /// Exclamation and Error shows Hand.
        /// </summary>
        static readonly MessageBoxIcon[] HeaderIcons = new MessageBoxIcon[] { MessageBoxIcon.Asterisk, MessageBoxIcon.Exclamation, MessageBoxIcon.Hand };

        /// <summary>
        /// Element i holds the German text for MsgID i + 1, and the order must match MessagesEN and
        /// the enum.
        /// </summary>
        static readonly string[] MessagesDE = new string[] {
            "Fehler!",
            "Diese Funktion ist derzeit nicht verfügbar!",
            "Keine Verbindung!\n\nStellen Sie sicher dass ihr PC mit dem Internet verbunden ist.\nEs ist auch möglich, dass der Server aktuell nicht erreichbar ist.\nIn diesem Fall: versuchen Sie es später noch einmal.",
            "Dieser Anwender (Sie?) wurde vom Administrator blockiert!\n\nBitte wenden Sie sich an den Forums-Administrator, um die Sachlage zu klären.",
            "Für diesen Anwender wurde noch kein Passwort definiert!\n\nBitte vergeben Sie ein Passwort nachdem Sie diese Meldung bestätigt haben.\nDieses Passwort wird per Einweg-Chiffre sicher gespeichert,trotzdem sollten Sie kein Passwort verwenden, das Sie schon anderswo nutzen!",
            "Falsches Passwort!",
            "Sie haben ein neues oder ein falsches Password eingegeben.\n\nBitte geben Sie in der anschließenden Abfrage ihr AKTUELLES Password ein.\nHaben Sie es korrekt eingegeben, wird das Passwort geändert.\n\nFalls dies ein Versehen war, brechen Sie die Eingabe des alten Passworts ab, oder geben sie ein falsches ein.",
            "Passwort wurde geändert!",
            "Ein vernünftiges Passwort ist notwendig!\n\nWie alle, wollen auch wir ernst genommen werden!\nDie Nutzung dieser Anwendung ohne ein vernünftiges Passwort ist nicht akzeptabel,\nund wir sind hier erst einmal fertig - haben Sie noch einen schönen Tag.",
            "Anmeldung erfolgreich!",
            "Unbekannter Nutzername!\n\nIhr Name/Alias ist unbekannt - bitte fordern Sie einen Eintrag über unser AtariAge Forum an.\n\nNach Bestätigung dieser Meldung sollte sich ihr Browser mit der entsprechenden Seite öffnen.",
            "Auto-Login wurde angelegt!",
            "Die Auto-Login Datei wurde gelöscht.",
            "Dieses Bild ist nicht im JPG-Format!\n\nDa die Cartridge-Icons nur zur Übersicht dienen,\nwird dringend empfohlen, aus Effizienzgründen\nausschließlich JPG-Dateien als Icon hochzuladen.\n\nFür Reproduktionen von Stickern sind die\nhochauflösenden Bilder der Varianten vorgesehen",
            "Kein aktueller Datensatz ausgewählt!",
            "Unerlaubte Operation!",
            "Das Löschen fremder Daten ist nur auf Userlevel 'Admin' zulässig!",
            "Es sind Varianten dieses Objekts vorhanden!\n\nDiese müssen zuerst gelöscht werden.",
            "Sind Sie sicher, daß Sie dieses Objekt löschen wollen?"
        };

        static readonly string[] MessagesEN = new string[] {
            "Error!",
            "Function not yet implemented!",
            "Not connected!\n\nMake sure you are connected to the internet.\nIf your connection is OK, the server may be down.\nIn this case: Please try again later.",
            "This user (you?) has been blocked by the administrator!\n\nPlease contact the forum administrator to clarify the matter.",
            "Your password hasn't been set yet!\n\nPlease enter a new password after confirmation of this message.\nThis password will be stored in an unrecoverable form, but you should not use the same one you are using on AA!",
            "Wrong Password!",
            "You entered a new or wrong password.\n\nPlease enter your CURRENT password after confirmation of this message.\nIf it was the correct password, your password will be changed.\n\nIf you did this in error, either just cancel the input, or enter a wrong password.",
            "Password has been changed!",
            "Reasonable password needed!\n\nAs everyone else, we expect to be taken serious!\nUsage of this application without a reasonable password is not acceptable,\nso - we are done here, and we wish you a pleasant day.",
            "Login successful!",
            "Unknown user!\n\nYour name/alias is unknown - please request access through our AtariAge Forum.\n\nYour browser should open with the AA page after confirmation of this message.",
            "Auto login has been set up!",
            "The auto login file has been deleted.",
            "This is no JPG image!\n\nSince cartridge icons are used for overiew purposes only,\nit is highly recommended to use JPG images for better performance.\n\nIf you need images for sticker reproduction, please have\na look at the higher resolution images of the variants.",
            "No current record has been selected!",
            "Action not allowed!",
            "Deletion of other user's data requires userlevel 'Admin'!",
            "There are variants of this objects!\n\nThese have to be removed first.",
            "Are you sure you want to delete this object?"
        };

        /// <summary>
        /// Both fields keep these defaults (English, no owner window) until Init is called.
        /// </summary>
        static bool IsDE = false;
        static IWin32Window ParentWindow = null;

        /// <summary>
        /// Uses the owner window that Init stored and takes the title and icon from the Messages
        /// table; an out-of-range ID shows nothing and returns DialogResult.None.
        /// </summary>
        public static DialogResult ShowMessage(MsgID MsgID)
        {
            return Message(ParentWindow, MsgID);
        }

        /// <summary>
        /// Call this at startup before ShowMessage; Question and QuestionYN read the language flag
        /// but take their own window handle.
        /// </summary>
        public static void Init(bool IsGerman, IWin32Window ParentHandle)
        {
            IsDE = IsGerman;
            ParentWindow = ParentHandle;
        }

        /// <summary>
        /// Finds the table row for the ID. For example, MsgID.NoConnection is 3, and row index 2
        /// pairs it with MsgHdr.Error, so the text appears under the "Error" title with the Hand
        /// icon.
        /// </summary>
        private static DialogResult Message(IWin32Window Handle, MsgID MessageID)
        {
            if (MessageID > MsgID.Invalid && MessageID < MsgID.ItemCount)
            {
                return Message(Handle, Messages[(int)MessageID - 1].Text, Messages[(int)MessageID - 1].Header);
            }
            return DialogResult.None;
        }

        private static DialogResult Message(IWin32Window Handle, MsgID Text, MsgHdr Header)
        {
            return MessageSL(Handle, Text, Header, IsDE);
        }

        /// <summary>
        /// Checks both enums against their bounds before any array access, so no index goes out of
        /// range. An exception from MessageBox.Show is swallowed and returns DialogResult.None, the
        /// same value a rejected ID gives.
        /// </summary>
        private static DialogResult MessageSL(IWin32Window Handle, MsgID Text, MsgHdr Header, bool IsGerman)
        {
            if (Header > MsgHdr.Invalid && Header < MsgHdr.ItemCount
             && Text > MsgID.Invalid && Text < MsgID.ItemCount)
            {
                try
                {
                    return MessageBox.Show(Handle,
                                    IsGerman ? MessagesDE[(int)Text - 1] : MessagesEN[(int)Text - 1],
                                    IsGerman ? HeadersDE[(int)Header - 1] : HeadersEN[(int)Header - 1],
                                    MessageBoxButtons.OK, HeaderIcons[(int)Header - 1]);
                }
                catch { }
            }
            return DialogResult.None;
        }

        /// <summary>
        /// Takes the title from the table row's header but the buttons and icon from the caller, so
        /// AreYouSureToDelete appears under "Warning" with whatever icon is passed. Exceptions from
        /// MessageBox.Show are not caught here, unlike in MessageSL.
        /// </summary>
        public static DialogResult Question(IWin32Window Handle, MsgID MsgID, MessageBoxButtons Buttons, MessageBoxIcon Icon)
        {
            if (MsgID > MsgID.Invalid && MsgID < MsgID.ItemCount)
            {
                var Text = Messages[(int)MsgID - 1].Text;
                var Header = Messages[(int)MsgID - 1].Header;
                if (Header > MsgHdr.Invalid && Header < MsgHdr.ItemCount
                 && Text > MsgID.Invalid && Text < MsgID.ItemCount)
                {
                    return MessageBox.Show(Handle,
                                           IsDE ? MessagesDE[(int)Text - 1] : MessagesEN[(int)Text - 1],
                                           IsDE ? HeadersDE[(int)Header - 1] : HeadersEN[(int)Header - 1],
                                           Buttons, Icon);
                }
            }

            return DialogResult.None;
        }

        /// <summary>
        /// Shows a Yes/No prompt with the question icon; callers compare the result with
        /// DialogResult.Yes.
        /// </summary>
        public static DialogResult QuestionYN(IWin32Window Handle, MsgID MsgID)
        {
            return Question(Handle, MsgID, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Row n - 1 belongs to MsgID n, and each row's Text equals that ID, so reordering rows or
        /// enum values breaks every lookup. As a static initializer it is built before any Msg
        /// member runs, even though it is declared last.
        /// </summary>
        static readonly Msg.strMsgID[] Messages = new Msg.strMsgID[] {
                /*   1 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.Error),
                /*   2 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.NotYetImplemented),
                /*   3 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.NoConnection),
                /*   4 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.UserLockedOut),
                /*   5 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.NoPasswordSet),
                /*   6 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.WrongPassword),
                /*   7 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.ChangePassword),
                /*   8 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.PasswordChanged),
                /*   9 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.BeSerious),
                /*  10 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.LoginSuccess),
                /*  11 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.UnknownUser),
                /*  12 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.AutoLoginSet),
                /*  13 */ new Msg.strMsgID(Msg.MsgHdr.Information, Msg.MsgID.AutoLoginDeleted),
                /*  14 */ new Msg.strMsgID(Msg.MsgHdr.Warning,     Msg.MsgID.JpgPreferred),
                /*  15 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.NoCurrentRecord),
                /*  16 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.NotAllowed),
                /*  17 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.CannotDeleteForeignData),
                /*  18 */ new Msg.strMsgID(Msg.MsgHdr.Error,       Msg.MsgID.DeleteVariantsFirst),
                /*  19 */ new Msg.strMsgID(Msg.MsgHdr.Warning,     Msg.MsgID.AreYouSureToDelete)
            };

    }

    public static class Txt
    {
        /// <summary>
        /// Values start at 0 and index TextsDE and TextsEN directly with no offset, unlike Msg;
        /// both arrays hold one string per value in this order.
        /// </summary>
        public enum TxtID
        {
            HdrLogin,
            HdrEnterPassword,
            HdrDefinePassword,
            NotConnected,
            Connected,
            EnterAlias,
            EnterPassword,
            DefinePassword,
            CacheReloaded,

            CartridgeAdded,
            CartridgeUpdated,
            CartridgeDeleted,

            AddVendorCprTitle,
            AddAuthorNameTitle,
            AddNewLookupEntryPrompt,
            NewLookupEntryAdded
        }

        /// <summary>
        /// Element i is the German text for TxtID value i; entries must stay aligned with TextsEN.
        /// </summary>
        static readonly string[] TextsDE = new string[] {
            "Anmeldung",
            "Passwort eingeben",
            "Passwort festlegen",
            "Nicht verbunden",
            "Verbunden",
            "Name/Alias eingeben:",
            "Passwort eingeben:",
            "Neues Passwort eingeben:",
            "Cache wurde aktualisiert",
            "Neues Cartridge angelegt",
            "Cartridge wurde aktualisiert",
            "Cartridge wurde gelöscht",
            "Neuen Eintrag für 'Vendor'/'Copyright' erfassen",
            "Neuen Eintrag für 'Author' erfassen",
            "Bitte geben Sie den neuen Listeneintrag ein:",
            "Neuer Listeneintrag wurde angelegt."
        };

        static readonly string[] TextsEN = new string[] {
            "Login",
            "Password required",
            "Define Password",
            "Not connected",
            "Connected",
            "Enter Name/Alias:",
            "Enter Password:",
            "Enter new Password:",
            "Cache has been reloaded",
            "New cartridge added",
            "Cartridge has been updated",
            "Cartridge has been deleted",
            "New entry for 'Vendor'/'Copyright'",
            "New entry for 'Author'",
            "Please enter the new lookup entry:",
            "New lookup entry has been added."
        };

        static bool IsDE = false;

        public static void Init(bool IsGerman)
        {
            IsDE = IsGerman;
        }

        /// <summary>
        /// There is no bounds check, so a value outside the enum throws IndexOutOfRangeException.
        /// For example, TxtID.Connected (4) returns "Connected" or "Verbunden".
        /// </summary>
        public static string GetText(TxtID Text)
        {
            return IsDE ? TextsDE[(int)Text] : TextsEN[(int)Text];
        }
    }

    public static class Constants
    {
        /// <summary>
        /// Three-letter language codes, first English, then German.
        /// </summary>
        public static string[] LanguageCodes = new string[] { "eng", "deu" };
        public static string Unknown = "<unknown>";
        public static string NoGROM = "none";
    }

    public static class Tools
    {
        /// <summary>
        /// Win32 message number for WM_SETREDRAW, sent by DisableRedraw and EnableRedraw.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// The bool wParam is marshaled by default as a 4-byte Win32 BOOL with value 0 or 1.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        /// <summary>
        /// Its ASCII bytes are the salt for key derivation in both public EncryptString and
        /// DecryptString. Changing it makes strings encrypted earlier impossible to decrypt.
        /// </summary>
        private const string Salt = "SALT_PLACEHOLDER";

        /// <summary>
        /// ASCII encoding turns any character outside the 7-bit range into '?'.
        /// </summary>
        private static byte[] StringToByteArray(string str)
        {
            return new ASCIIEncoding().GetBytes(str);
        }

        // Encrypt a string using Rijndael.
        // The Rijndael class can create symmetric encryption.
        // It has two necessary properties that must be set to
        // encrypt data: Key and IV (Initialization Vector).
        private static byte[] EncryptString(byte[] clearText, byte[] Key, byte[] IV)
        {
            // Create a memory stream.
            MemoryStream ms = new MemoryStream();
            // Create a Rijndael object
            // with the specified key and IV.
            Rijndael alg = Rijndael.Create();
            // A 32-byte key selects 256-bit Rijndael. The IV must be 16 bytes to match Rijndael's
            // default 128-bit block.
            alg.Key = Key;
            alg.IV = IV;
            // Create a CryptoStream using the memory stream and the
            // Rijndael object.
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            // Write the byte array to the crypto stream and flush it.
            cs.Write(clearText, 0, clearText.Length);
            // Closing the CryptoStream writes the final padded block into ms, and reading ms
            // before this would lose that block. Close also closes ms, but ToArray still returns a
            // closed MemoryStream's contents.
            cs?.Close();
            // Get an array of bytes from the
            // MemoryStream that holds the
            // encrypted data.
            byte[] ret = ms.ToArray();
            // Close the streams.
            ms?.Close();
            // Return the encrypted buffer.
            return ret;
        }

        private static byte[] DecryptString(byte[] cipherData, byte[] Key, byte[] IV)
        {
            // Create a memory stream.
            MemoryStream ms = new MemoryStream();
            // Create a Rijndael object
            // with the specified key and IV.
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            // Create a CryptoStream using the memory stream and the
            // Rijndael object.
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            // Write the byte array to the crypto stream and flush it.
            cs.Write(cipherData, 0, cipherData.Length);
            // Closing finishes decryption and removes the padding; a wrong key or IV usually fails
            // here with a CryptographicException for invalid padding.
            cs?.Close();
            // Get an array of bytes from the
            // MemoryStream that holds the
            // decrypted data.
            byte[] ret = ms.ToArray();
            // Close the streams.
            ms?.Close();
            // Return the decrypted buffer.
            return ret;
        }

        private static byte[] PW_Shuffle(byte[] pw)
        {
            return pw;
        }

        private static string ByteArrayToString(byte[] Data)
        {
            return new ASCIIEncoding().GetString(Data);
        }

        /// <summary>
        /// Returns the digest as 32 uppercase hexadecimal characters, two per byte because of the
        /// "X2" format.
        /// </summary>
        private static string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            var sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
                sb.Append(hash[i].ToString("X2"));

            md5?.Dispose();
            return sb.ToString();
        }

        /// <summary>
        /// Passphrase used when the caller passes a null or empty password; changing it, like Salt,
        /// breaks decryption of strings encrypted before.
        /// </summary>
        private const string Tlas = "PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Encodes the text as UTF-16 so any character survives, derives the key and IV from the
        /// passphrase and salt, encrypts, and returns Base64 so the result can be stored as text.
        /// </summary>
        public static string EncryptString(string PlainText, string Password = "")
        {
            var PlainBytes = Encoding.Unicode.GetBytes(PlainText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(
                string.IsNullOrEmpty(Password) ? Tlas : Password,
                StringToByteArray(Salt));
            // The 32 key bytes must be requested before the 16 IV bytes, because successive
            // GetBytes calls continue one derived byte stream; DecryptString uses the same order
            // to get the same pair.
            return Convert.ToBase64String(EncryptString(PlainBytes,
                                                        pdb.GetBytes(32),
                                                        pdb.GetBytes(16)));
        }

        /// <summary>
        /// Reverses EncryptString and needs the same password, or both empty. Text that isn't
        /// Base64 throws FormatException, and a wrong password usually throws during decryption
        /// instead of returning readable text.
        /// </summary>
        public static string DecryptString(string CipherText, string Password = "")
        {
            var CipherBytes = Convert.FromBase64String(CipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(
                string.IsNullOrEmpty(Password) ? Tlas : Password,
                StringToByteArray(Salt));
            var plainText = DecryptString(CipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(plainText);
        }

        /// <summary>
        /// Keeps only the first 32 characters, so longer passwords that share them hash the same.
        /// The password is hashed, the hex digest has the password appended, that string is hashed
        /// again, and the second digest goes through PW_Shuffle. For "abc", the 32-character digest
        /// plus "abc" gives a 35-character string that is then hashed.
        /// </summary>
        public static string HashPass(string password)
        {
            if (password.Length > 32)
            {
                password = password.Substring(0, 32);
            }
            return ByteArrayToString(PW_Shuffle(StringToByteArray(CalculateMD5Hash(CalculateMD5Hash(password) + password))));
        }

        /// <summary>
        /// Builds and shows a modal one-line prompt. value supplies the initial text and receives
        /// the box's text whether the user confirms or cancels, so callers must check the returned
        /// DialogResult before using value.
        /// </summary>
        public static DialogResult InputBox(IWin32Window caller, string title, string promptText, bool HidePW, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            if (HidePW)
            {
                // Masks typed characters for password prompts.
                textBox.PasswordChar = '*';
            }

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            // Giving the buttons a DialogResult lets either one close the modal form with that
            // result, without a click handler.
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // Sets the layout at width 396 first so anchors are measured against it, and the next
            // width change then moves and stretches the anchored controls.
            form.ClientSize = new System.Drawing.Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width becomes the larger of 300 and the auto-sized label's right edge plus 10.
            // With a short prompt the form shrinks by 96: the text box narrows from 372 to 276,
            // and the right-anchored buttons move left to 132 and 213.
            form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Escape triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog(caller);
            value = textBox.Text;
            // The text is read before Dispose, because the controls are disposed together with the
            // form.
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Returns true if files are being dragged
        /// </summary>
        /// <param name="e">The DragEventArgs with which the dragged data can be checked</param>
        public static bool CanDrop(DragEventArgs e)
        {
            bool Result = false;
            // Only the file-drop format counts, so dragged plain text or other formats return
            // false.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Returns the first path of a file drop, or an empty string when the data holds no file
        /// list or reading it fails. For example, an empty list makes Files[0] throw, and the catch
        /// turns that into an empty string.
        /// </summary>
        public static string GetDroppedFile(DragEventArgs e)
        {
            string Result = string.Empty;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                try
                {
                    // The drop data arrives as an untyped array of paths and is copied into a
                    // string array before indexing.
                    Array FileNames = (Array)e.Data.GetData(DataFormats.FileDrop);
                    string[] Files = new string[FileNames.Length];
                    FileNames.CopyTo(Files, 0);
                    Result = Files[0];
                }
                catch { }
            }
            return Result;
        }

        /// <summary>
        /// Inflates a buffer produced by ByteArrayZIP; input that isn't valid gzip makes Read
        /// throw.
        /// </summary>
        public static byte[] ByteArrayUnZIP(byte[] Data)
        {
            // leaveOpen is true, so disposing UnZip leaves the source MemoryStream open.
            GZipStream UnZip = new GZipStream(new MemoryStream(Data), CompressionMode.Decompress, true);
            MemoryStream UnPacked = new MemoryStream();

            byte[] buf = new byte[4096];
            int cnt;

            // Read returns 0 only at the end of the decompressed data, so the loop copies chunks
            // of up to 4096 bytes until then, and a short read does not end it.
            do
            {
                cnt = UnZip.Read(buf, 0, buf.Length);
                if (cnt > 0)
                {
                    UnPacked.Write(buf, 0, cnt);
                }
            } while (cnt > 0);

            UnZip.Dispose();

            return UnPacked.ToArray();
        }

        /// <summary>
        /// Produces gzip-format output that round-trips through ByteArrayUnZIP.
        /// </summary>
        public static byte[] ByteArrayZIP(byte[] Data)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream ZIP = new GZipStream(ms, CompressionMode.Compress);

            ZIP.Write(Data, 0, Data.Length);
            // Closing writes the remaining compressed data and the gzip trailer; it also closes
            // ms, whose ToArray still returns the bytes.
            ZIP.Close();

            return ms.ToArray();
        }

        /// <summary>
        /// Stops the window from repainting during bulk changes. Pair each call with EnableRedraw,
        /// or the control stays unpainted.
        /// </summary>
        public static void DisableRedraw(IntPtr hWnd)
        {
            SendMessage(hWnd, WM_SETREDRAW, false, 0);
        }

        public static void EnableRedraw(IntPtr hWnd)
        {
            SendMessage(hWnd, WM_SETREDRAW, true, 0);
        }

        /// <summary>
        /// Autocomplete function for a combobox, optionally forcing entries to be from the list.
        /// Call from your KeyPress event handler like this:
        /// <code>
        /// private void comboBox_KeyPress(object sender, KeyPressEventArgs e) {
        ///   AutoComplete(sender as ComboBox, e, true);
        /// }
        /// </code>
        /// </summary>
        /// <param name="cb">the combobox to perform the autocomplete on (it's the best if this is an event handler in this class for your combobox)</param>
        /// <param name="e">the KeyPressEventArgs of your event</param>
        /// <param name="LimitToList">true to select only the items from the items collection. If false it will behave as an autosuggest/append control</param>
        public static void AutoComplete(ComboBox cb, KeyPressEventArgs e, bool LimitToList)
        {
            /* Check if Backspace was pressed. */
            string text;
            // Works out in text the prefix the box should hold after this key, then searches for
            // the first item that starts with it.
            if (e.KeyChar == (char)Keys.Back) /* Backspace key. */
            {
                // With the caret at position 0 or 1, a backspace would leave nothing, so the box
                // is emptied and the key is left unhandled.
                if (cb.SelectionStart <= 1) /* Cleared the combobox. */
                {
                    cb.Text = "";
                    return;
                }

                // With no selection, the last character is dropped; for example "Ave" becomes
                // "Av".
                if (cb.SelectionLength == 0)
                {
                    text = cb.Text.Substring(0, cb.Text.Length - 1);
                }
                else
                {
                    // The selected part is the completed tail, so the typed prefix ends at
                    // SelectionStart, and one more character is removed. For example, "Avenue"
                    // with "enue" selected from position 2 gives "A".
                    text = cb.Text.Substring(0, cb.SelectionStart - 1);
                }
            }
            else
            {
                if (cb.SelectionLength == 0)
                {
                    text = cb.Text + e.KeyChar.ToString();
                }
                else
                {
                    // The typed key replaces the selected completion; for example "Avenue" with
                    // "venue" selected plus 'v' gives "Av".
                    text = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar.ToString();
                }
            }

            // FindString returns the index of the first item that begins with the text, ignoring
            // case, or -1 when none does.
            int index = cb.FindString(text);
            if (index != -1)
            {
                // On a match the whole item is shown, the part after the typed prefix is selected
                // so the next key replaces it, and the key is marked handled so the control does
                // not insert it a second time.
                cb.SelectedText = "";
                cb.SelectedIndex = index;
                cb.SelectionStart = text.Length;
                cb.SelectionLength = cb.Text.Length;
                e.Handled = true;
            }
            else
            {
                // With no match and LimitToList set, the key is discarded so only list prefixes
                // can be typed; otherwise the control handles the key normally.
                e.Handled = LimitToList;
            }
        }
    }
}

namespace ExtensionMethods
{
    public static class Extensions
    {
        /// <summary> True when the value is one of the given values </summary>
        public static bool In<T>(this T Value, params T[] Values)
        {
            // Uses default equality for T, and a null Values array makes Contains throw
            // ArgumentNullException. For example, 3.In(1, 2, 3) is true.
            return Values.Contains(Value);
        }

        /// <summary> The row's cell in the column of that name </summary>
        public static DataGridViewCell FindCell(this DataGridViewRow Row, string ColumnName)
        {
            return Row.Cells[ColumnName];
        }

        /// <summary> The number the text holds, 0 when it holds none </summary>
        public static int ToInt(this string Text)
        {
            // TryParse leaves 0 on failure, so null, empty, "12a" and numbers outside the int
            // range all give 0; parsing follows the current culture.
            int.TryParse(Text, out int Number);
            return Number;
        }
    }
}
