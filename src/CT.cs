/*
 * The language pack: the texts the forms show, read through BaseConfig<CT>.Current, in English
 * by default.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// Each property is one text a form shows. BaseConfig&lt;CT&gt;.Current holds one shared
    /// instance built with these English defaults, so a change made there is what every later
    /// reader sees.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";

        public string Filters { get; set; } = "Filters";

        public string Login { get; set; } = "Login";

        public string Username { get; set; } = "Username";

        public string Password { get; set; } = "Password";

        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone number";

        public string Interval { get; set; } = "Interval";

        public string GetList { get; set; } = "Get list";

        public string GetDetail { get; set; } = "Get detail";

        public string NextPage { get; set; } = "Next page";

        public string Seconds { get; set; } = "seconds";

        public string FilterBlockedUrls { get; set; } = "Blocked URLs";

        public string ResetDefault { get; set; } = "Reset to default";

        /// <summary>
        /// The phone-initial preview ends with this text, which is why it starts in lower case: for
        /// example "628),6221):" followed by it.
        /// </summary>
        public string PhoneInitial { get; set; } = "phone initials to keep";
    }
}
