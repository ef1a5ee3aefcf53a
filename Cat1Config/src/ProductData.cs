/*
 * Holds one sample of measured values: three axes, two temperatures, V and U. Each value is kept
 * both as a float and as formatted text. LoadData takes the raw line together with a list of
 * numbers already taken from it, and picks a layout by the line's prefix and the list's length. It
 * then copies the numbers at fixed positions into the fields. A line that fits no layout leaves
 * every field unchanged. Reset, which the constructor runs, sets all text to empty and all values
 * to 0.
 */
using System;
using System.Collections.Generic;

namespace Cat1Config
{
    public class ProductData
    {
        public string m_DataStr_X;
        public string m_DataStr_Y;
        public string m_DataStr_Z;
        public string m_DataStr_T0;
        public string m_DataStr_T1;
        public string m_DataStr_V;
        public string m_DataStr_U;

        public float m_DataValue_X = 0f;
        public float m_DataValue_Y = 0f;
        public float m_DataValue_Z = 0f;
        public float m_DataValue_T0 = 0f;
        public float m_DataValue_T1 = 0f;
        public float m_DataValue_V = 0f;
        public float m_DataValue_U = 0f;


        public ProductData()
        {
            Reset();
        }

        public void Reset()
        {
            m_DataStr_X = "";
            m_DataStr_Y = "";
            m_DataStr_Z = "";
            m_DataStr_T0 = "";
            m_DataStr_T1 = "";
            m_DataStr_V = "";
            m_DataStr_U = "";

            m_DataValue_X = 0f;
            m_DataValue_Y = 0f;
            m_DataValue_Z = 0f;
            m_DataValue_T0 = 0f;
            m_DataValue_T1 = 0f;
            m_DataValue_U = 0f;
            m_DataValue_V = 0f;
        }
        
        /// <summary>
        /// The positions used below follow the order in which numbers appear in the example lines,
        /// so ListData must keep that order.
        /// </summary>
        public void LoadData(string DataStr, List<float> ListData)
        {
            //x=0.0308g y=0.0583g z=-0.9771g w=0.2520g p=-3.4241 r=2.5865 T0=28.30C T1=29.00C V=4.21V U=1 R=1
            if (DataStr.StartsWith("x=") && ListData.Count == 9)
            {
                // This layout needs exactly 9 numbers. Positions 3 and 5 are not used: T0 comes
                // from position 4, T1 from 6, V from 7 and U from 8.
                m_DataValue_X = ListData[0];
                m_DataValue_Y = ListData[1];
                m_DataValue_Z = ListData[2];
                m_DataValue_T0 = ListData[4];
                m_DataValue_T1 = ListData[6];
                m_DataValue_V = ListData[7];
                m_DataValue_U = ListData[8];
                
                // F4 and F2 round to four and two decimals, so 28.3f becomes "28.30".
                // string.Format with no provider uses the current culture, so the decimal
                // separator may be a comma.
                m_DataStr_X = string.Format("{0:F4}", ListData[0]);
                m_DataStr_Y = string.Format("{0:F4}", ListData[1]);
                m_DataStr_Z = string.Format("{0:F4}", ListData[2]);
                m_DataStr_T0 = string.Format("{0:F2}", ListData[4]);
                m_DataStr_T1 = string.Format("{0:F2}", ListData[6]);
                m_DataStr_V = string.Format("{0:F2}", ListData[7]);
                m_DataStr_U = string.Format("{0}", ListData[8]);
            }
            //x:-0.0013,-0.0005g y:-0.0024,-0.0017g z:-0.0009,-0.0026g T0:28.04C T1:28.62C V:4.23V U:1
            if (DataStr.StartsWith("x:") && ListData.Count == 12)
            {
                // Each axis comes as a pair of numbers, and the one with the larger magnitude is
                // kept; on a tie the second is kept. For -0.0013 and -0.0005, |-0.0013| is larger,
                // so X becomes -0.0013.
                m_DataValue_X = Math.Abs(ListData[0]) > Math.Abs(ListData[1]) ? ListData[0] : ListData[1];
                m_DataValue_Y = Math.Abs(ListData[2]) > Math.Abs(ListData[3]) ? ListData[2] : ListData[3];
                m_DataValue_Z = Math.Abs(ListData[4]) > Math.Abs(ListData[5]) ? ListData[4] : ListData[5];
                // Positions 0 to 5 hold the three axis pairs. Positions 6 and 8 are skipped, and
                // T0, T1, V and U come from positions 7, 9, 10 and 11.
                m_DataValue_T0 = ListData[7];
                m_DataValue_T1 = ListData[9];
                m_DataValue_V = ListData[10];
                m_DataValue_U = ListData[11];

                m_DataStr_X = string.Format("{0:F4}", (Math.Abs(ListData[0]) > Math.Abs(ListData[1]) ? ListData[0] : ListData[1]));
                m_DataStr_Y = string.Format("{0:F4}", (Math.Abs(ListData[2]) > Math.Abs(ListData[3]) ? ListData[2] : ListData[3]));
                m_DataStr_Z = string.Format("{0:F4}", (Math.Abs(ListData[4]) > Math.Abs(ListData[5]) ? ListData[4] : ListData[5]));
                m_DataStr_T0 = string.Format("{0:F2}", ListData[7]);
                m_DataStr_T1 = string.Format("{0:F2}", ListData[9]);
                m_DataStr_V = string.Format("{0:F2}", ListData[10]);
                m_DataStr_U = string.Format("{0}", ListData[11]);
            }
            //MaxG:0.0338g 0.0422g -0.0008g
            //MinG:0.0334g 0.0398g -0.0446g
            else if (DataStr.StartsWith("MaxG:") || DataStr.StartsWith("MinG:"))
            {
                // With any count other than 3, a MaxG or MinG line changes nothing.
                if (ListData.Count == 3)
                {
                    m_DataValue_X = ListData[0];
                    m_DataValue_Y = ListData[1];
                    m_DataValue_Z = ListData[2];
                    // These lines carry only axis values, so the other fields are zeroed rather
                    // than kept from an earlier sample.
                    m_DataValue_T0 = 0f;
                    m_DataValue_T1 = 0f;
                    m_DataValue_V = 0f;
                    m_DataValue_U = 0;

                    m_DataStr_X = string.Format("{0:F4}", ListData[0]);
                    m_DataStr_Y = string.Format("{0:F4}", ListData[1]);
                    m_DataStr_Z = string.Format("{0:F4}", ListData[2]);
                    // The argument is the integer 0, and F2 formats it as "0.00". The U text below
                    // becomes "0".
                    m_DataStr_T0 = string.Format("{0:F2}", 0);
                    m_DataStr_T1 = string.Format("{0:F2}", 0);
                    m_DataStr_V = string.Format("{0:F2}", 0);
                    m_DataStr_U = string.Format("{0}", 0);
                }
            }
        }
    }
}
