// Stand-in for the registration API helper, which can't be had here: the user's data, the online
// registration address built from it, and the registration check, which always refuses.
using System.Web;

namespace SpeQAPIHelper.Registration
{
    public class UserRegistrationData
    {
        public int clientCode;
        public string firstName;
        public string lastName;
        public string email;
        public string company;
        public string country;
        public string phone;
        public string clientVersion;
    }

    public static class Registration
    {
        private const string AltRegistrationBase = "https://register.vendor.example/altreg";

        /// <summary>
        /// The online registration page for this user, with each field as an escaped query value.
        /// </summary>
        public static string GetAltRegistrationURL(UserRegistrationData userData)
        {
            var query = HttpUtility.ParseQueryString("");
            query["clientCode"] = userData.clientCode.ToString();
            query["firstName"] = userData.firstName;
            query["lastName"] = userData.lastName;
            query["email"] = userData.email;
            query["company"] = userData.company;
            query["country"] = userData.country;
            query["phone"] = userData.phone;
            query["clientVersion"] = userData.clientVersion;
            return AltRegistrationBase + "?" + query;
        }

        /// <summary>
        /// The registration check is a licence check that can't be had here: every code is refused.
        /// </summary>
        public static bool ValidateRegCode(string regCode, UserRegistrationData userData)
        {
            return false;
        }
    }
}
