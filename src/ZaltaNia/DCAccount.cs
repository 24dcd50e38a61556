using System;

namespace ZaltaNia
{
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
        public static void login(String accountId)
        {
        }

        public static void login(String accountId, String gameServer)
        {
        }

        public static void logout()
        {
        }

        public static String getAccountId()
        {
            return null;
        }

        public static void setAccountType(DCAccountType type)
        {
        }

        public static void setLevel(int level)
        {
        }

        public static void setGender(DCGender gender)
        {
        }

        public static void setAge(int age)
        {
        }

        public static void setGameServer(String server)
        {
        }

        public static void addTag(String tag, String subTag)
        {
        }

        public static void removeTag(String tag, String subTag)
        {
        }
    }
}
