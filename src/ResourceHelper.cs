/*
 * Looks up localized strings in the resource assembly loaded by name, using the culture captured
 * when the class is first used. GetString returns the entry for a given name, and
 * GetLoginErrorString maps a login error code to a resource name, falling back to a formatted
 * message for unknown codes.
 */
using System.Text;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Security.Permissions;

namespace Welbetor.Prm.Internal.Tool
{
    /// <summary>
    /// リソース文字列取得クラス
    /// </summary>
    class ResourceHelper
    {
        /// リソースマネージャ
        static private ResourceManager stringResource = new ResourceManager("Welbetor.Prm.Internal.Tool.PRMSetupControlRes", Assembly.Load("PRMSetupControlRes"));

        /// <summary>
        /// A static initializer runs once, so this keeps the culture of whichever thread first
        /// touches the class, and later changes to CurrentCulture are not picked up.
        /// </summary>
        static private CultureInfo ci = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Use resource identified by the string "name" using currently set
        /// resource language.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetString(string name)
        {
            // ResourceManager.GetString returns null when no entry has that name, so callers that
            // format the result get no text for a missing key.
            return stringResource.GetString(name, ci);
        }

        /// <summary>
        /// Get and returns the message of the printed error code while login.
        /// </summary>
        /// <param name="errorCode">error code</param>
        /// <returns>corresponding message</returns>
        public static string GetLoginErrorString(int errorCode)
        {
            // Stays empty unless errorCode matches one of the LoginErrorCodeID values listed
            // below.
            string resName = string.Empty;
            switch (errorCode)
            {
                case (int)LoginErrorCodeID.LOGIN_ERROR_LOGIN_ERROR:
                    resName = "ErrorPRMLoginError";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_CANNOT_CONNECT:
                    resName = "ErrorPRMLoginUnableConnect";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_INVALID_DATABASE:
                    resName = "ErrorPRMLoginDBError";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_NO_USER_INFO:
                    resName = "ErrorPRMLoginNoInfo";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_ALREADY_CONNECTED:
                    resName = "ErrorPRMLoginAlrdyConnected";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_INVALID_PARAM:
                    resName = "ErrorPRMLoginInvalidParams";
                    break;
                case (int)LoginErrorCodeID.LOGIN_ERROR_NO_APPSETTINGS:
                    resName = "ErrorPRMLoginAppSettNotFound";
                    break;
                default:
                    break;
            }

            // For a code with no entry, for example 99, the generic message is formatted with 99
            // as its argument, so the user still sees the number.
            if (resName == string.Empty)
            {
                string errorString = string.Format(stringResource.GetString("ErrorPrmLoginInvalidErrorCode", ci), errorCode);
                return errorString;
            }

            // Known codes return their message as stored, without formatting.
            return stringResource.GetString(resName, ci);
        }
    }
}
