/*
 * Shared constants: text and integer forms of true and false, plus fixed integer and float values
 * named as error markers; all are static fields, not const, so they can be reassigned.
 */
namespace DalriDor
{
    public class DalriDor_SpecialValue
    {
        public DalriDor_SpecialValue()
        {
        }
        public static string SValueStr_True = "True";
        public static string SValueStr_False = "False";
        public static int SValue_True = 1;
        public static int SValue_False = 0;
        public static int SValue_ErrorInt32 = 888888;
        public static float SValue_Error2B = 88.88f;
        public static float SValue_Error3B = 888.888f;
        public static float SValue_Error4B = 8888.889f;
        public static float SValue_Error5B = 88888.89f;
    }
}
