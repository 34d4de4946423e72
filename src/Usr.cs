/*
 * Keeps the signed-in user's database row and works out access rights from it. GetUserData loads
 * the row from the user list view by alias. Unless the account is locked, it also records the
 * parsed level both here and in Dba. Every getter then reads that cached row, and the setters pass
 * its alias to Dba to update the stored record. UserCan compares the cached level against a
 * minimum level for each action.
 */
using System;
using System.Data;

namespace TI_99_Asset_Cloud_Database
{
    public static class Usr
    {
        #region private properties

        /// <summary>
        /// Holds the result of the last GetUserData query. It is null until that method runs, so
        /// the readers below need it to run first, and only a single row counts as a loaded user.
        /// </summary>
        private static DataTable UserData;
        /// <summary>
        /// This value in the UserLevel column marks a locked account in place of a level name, and
        /// it is compared case-insensitively.
        /// </summary>
        private const string UserLockedOut = "Locked";
        private const int CurrentUserNum = 0;
        /// <summary>
        /// Starts as ConnTest, the zero default, and changes only when GetUserData loads an
        /// unlocked user, so UserCan refuses every action until then.
        /// </summary>
        private static UserLevel CurrentUserlevel;
        private const string DBI_UserLevel = "UserLevel";
        private const string DBI_UserPass = "UserPass";
        private const string DBI_UserAlias = "UserAlias";
        private const string DBI_UserMail = "UserMail";
        private const string DBI_UserLang = "UserLang";
        private const string DBIv_UserList = "userlist";

        #endregion private properties

        #region Enums

        public enum UserAction
        {
            UseApp,
            ReadData,
            AddRequest,
            AddData,
            EditData,
            DeleteData,
            ExportData,
            EditUserData,
            PerformMaintenance,
        };

        /// <summary>
        /// Levels are ordered from least to most privilege, and UserCan depends on this declaration
        /// order. Names must match the stored UserLevel text for Enum.Parse.
        /// </summary>
        public enum UserLevel
        {
            ConnTest,
            Reader,
            User,
            Super,
            Admin,
            ulCount,
        };

        #endregion Enums

        #region Methods

        #region Private Methods

        /// <summary>
        /// Returns the named column of the single loaded row, or an empty string when zero or
        /// several rows were found.
        /// </summary>
        private static string GetUserParameter(string Param)
        {
            string Ret = string.Empty;
            if (UserData.Rows.Count == 1)
            {
                Ret = UserData.Rows[0].Field<string>(Param);
            }
            return (Ret);
        }

        #endregion Private Methods

        #region Public Methods

        public static bool GetUserData(string Username)
        {
            bool Ret = false;
            // The alias is escaped before it is joined into the query text, and a null name
            // becomes an empty string.
            UserData = Dba.GetData_DataTable("SELECT * FROM " +
                Dba.GetSchemaName() + "." + DBIv_UserList + " WHERE UserAlias='" +
                MySql.Data.MySqlClient.MySqlHelper.EscapeString(Username ?? string.Empty) + "'");
            // Besides a single row, the stored alias must equal the given name by an exact,
            // case-sensitive ordinal match.
            if (UserData.Rows.Count == 1 && Username.Equals(GetUserName(), StringComparison.Ordinal))
            {
                if (UserIsLockedOut() == false)
                {
                    CurrentUserlevel = (UserLevel)Enum.Parse(typeof(UserLevel), GetUserLevel());
                    Dba.SetUserlevel(CurrentUserlevel);
                }
                // True is also returned for a locked account, with the level left unchanged, so
                // callers must check UserIsLockedOut separately.
                Ret = true;
            }
            return (Ret);
        }

        /// <summary>
        /// Like the other setters below, this acts on the alias of the loaded user and returns
        /// Dba's result.
        /// </summary>
        public static bool SetUserPass(string pass)
        {
            return (Dba.SetUserPass(Usr.GetUserName(), pass));
        }

        public static bool SetUserLastLogin()
        {
            return (Dba.SetUserLastLogin(Usr.GetUserName()));
        }

        public static bool SetUserLang(string language)
        {
            return (Dba.SetUserLang(Usr.GetUserName(), language));
        }

        public static bool SetUserMail(string mail)
        {
            return (Dba.SetUserMail(Usr.GetUserName(), mail));
        }

        public static bool UserIsLockedOut()
        {
            return ((UserData.Rows.Count == 1) && (GetUserLevel().Equals(UserLockedOut, StringComparison.InvariantCultureIgnoreCase)));
        }

        public static string GetUserName()
        {
            return (GetUserParameter(DBI_UserAlias));
        }

        public static uint GetUserRecNum()
        {
            if (UserData.Rows.Count == 1)
            {
                // The record number comes from the column named "#", and zero means no single user
                // is loaded.
                return UserData.Rows[0].Field<uint>("#");
            }
            return 0;
        }

        public static string GetUserPass()
        {
            return (GetUserParameter(DBI_UserPass));
        }

        public static string GetUserLevel()
        {
            return (GetUserParameter(DBI_UserLevel));
        }

        /// <summary>
        /// Call this only for an unlocked user, because the Locked marker is not a UserLevel name.
        /// </summary>
        public static UserLevel GetUserLevelEnum()
        {
            return ((UserLevel)Enum.Parse(typeof(UserLevel), GetUserLevel()));
        }

        public static string GetUserMail()
        {
            return (GetUserParameter(DBI_UserMail));
        }

        public static string GetUserLanguage()
        {
            return GetUserParameter(DBI_UserLang);
        }

        /// <summary>
        /// Each action needs a minimum level. For example, a User may AddRequest (User &gt;= User)
        /// but not AddData, which needs Super, while Admin passes every check. Any action not
        /// listed is refused.
        /// </summary>
        public static bool UserCan(UserAction Action)
        {
            bool Can;
            switch (Action)
            {
                case UserAction.UseApp:
                case UserAction.ReadData:
                    Can = (CurrentUserlevel >= Usr.UserLevel.Reader);
                    break;
                case UserAction.AddRequest:
                case UserAction.ExportData:
                case UserAction.EditUserData:
                    Can = (CurrentUserlevel >= Usr.UserLevel.User);
                    break;
                case UserAction.AddData:
                case UserAction.EditData:
                case UserAction.PerformMaintenance:
                    Can = (CurrentUserlevel >= UserLevel.Super);
                    break;
                case UserAction.DeleteData:
                    Can = (CurrentUserlevel >= UserLevel.Super);
                    break;
                default:
                    Can = false;
                    break;
            }
            return (Can);
        }

        #endregion Public Methods

        #endregion Methods
    }
}
