/*
 * Records the signed-in player account and reports account attributes as queued analytics lines
 * through DCAgent.report. The stored account ID is read back by report for every line. When
 * DCAgent is in DC_AFTER_LOGIN mode, login must come before the other calls, or their lines are
 * dropped.
 */
using System;

namespace ZaltaNia
{
    /// <summary>
    /// Enum values are serialized as their numbers, so DC_QQ appears in a report line as 3.
    /// </summary>
    public enum DCAccountType
    {
        DC_Anonymous = 0,
        DC_Registered = 1,
        DC_SianWeibo = 2,
        DC_QQ = 3,
        DC_TencentWeibo = 4,
        DC_ND91 = 5,

        DC_Type1 = 11,
        DC_Type2 = 12,
        DC_Type3 = 13,
        DC_Type4 = 14,
        DC_Type5 = 15,
        DC_Type6 = 16,
        DC_Type7 = 17,
        DC_Type8 = 18,
        DC_Type9 = 19,
        DC_Type10 = 20
    }

    public enum DCGender
    {
        DC_Unknown = 0,
        DC_Male = 1,
        DC_Female = 2
    }

    public class DCAccount
    {
        /// <summary>
        /// Shared with DCAgent.report, which stamps it on each line; null means no account is
        /// logged in.
        /// </summary>
        static String accountId;

        public static void login(String accountId)
        {
            login(accountId, null);
        }

        public static void login(String accountId, String gameServer)
        {
            // Set before reporting so the login line itself carries the ID and passes the
            // after-login filter.
            DCAccount.accountId = accountId;
            DCAgent.report("DCAccount_login", accountId, gameServer);
        }

        public static void logout()
        {
            // Reported before clearing, so the logout line still carries the account ID and is not
            // filtered out.
            DCAgent.report("DCAccount_logout");
            accountId = null;
        }

        public static String getAccountId()
        {
            return accountId;
        }

        public static void setAccountType(DCAccountType type)
        {
            DCAgent.report("DCAccount_setAccountType", type);
        }

        public static void setLevel(int level)
        {
            DCAgent.report("DCAccount_setLevel", level);
        }

        public static void setGender(DCGender gender)
        {
            DCAgent.report("DCAccount_setGender", gender);
        }

        public static void setAge(int age)
        {
            DCAgent.report("DCAccount_setAge", age);
        }

        public static void setGameServer(String server)
        {
            DCAgent.report("DCAccount_setGameServer", server);
        }

        public static void addTag(String tag, String subTag)
        {
            DCAgent.report("DCAccount_addTag", tag, subTag);
        }

        public static void removeTag(String tag, String subTag)
        {
            DCAgent.report("DCAccount_removeTag", tag, subTag);
        }
    }
}
