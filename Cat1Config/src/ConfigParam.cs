/*
 * Holds the serial-port, data-save, command-send and production-screen settings that the Sunny.UI
 * IniConfig base persists under the ConfigParam.ini name given in the attribute. SetDefault fills
 * every property after the base defaults have run. The send-command history is kept in two forms:
 * one separator-joined string in SendData_CmdSend, and the list m_ListStr_SendData_CmdSend. The
 * Load methods copy one form into the other. After changing the list, callers must run
 * LoadCmdStr_FromList, or the string form will not follow.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;


namespace Cat1Config
{
    [ConfigFileAttribute("ConfigParam.ini", "")]
    public class ConfigParam : IniConfig<ConfigParam>
    {
        /// <summary>
        /// 0 means Chinese and 1 means English; SetDefault starts at 0.
        /// </summary>
        public int LanguageType { get; set; } //0是中文1是英文

        // ####################################################################################################
        // #
        // #                                             基础参数
        // #
        // ####################################################################################################

        public string PortName { get; set; }
        public string Baudrate { get; set; }

        /// <summary>
        /// The Checked_ settings are int flags, and SetDefault uses 1 for on and 0 for off.
        /// </summary>
        public int Checked_ProductInfor_DataSave { get; set; }
        public int Checked_DebugInfor_DataSave { get; set; }
        public float Interval_FileSplit_DataSave { get; set; }
        public string Dir_DataSave { get; set; }


        public int Checked_SendCmdByHex_CmdSend { get; set; }
        public int Checked_CmdAppendEnter_CmdSend { get; set; }
        public string SendData_CmdSend { get; set; }
        /// <summary>
        /// This is a plain field, not a property. It starts empty until one of the Load methods
        /// replaces it with a new list.
        /// </summary>
        public List<string> m_ListStr_SendData_CmdSend = new List<string>();


        // ####################################################################################################
        // #
        // #                                             产测界面参数
        // #
        // ####################################################################################################
        public int Checked_TS_BtnSend_ProductInfor { get; set; }
        public int Checked_TS_BtnReceive_ProductInfor { get; set; }

        public int Checked_TS_BtnReceive_ProductInfor_Real { get; set; }
        public int Index_CbBDateTimeFormat_ProductInfor { get; set; }

        public override void SetDefault()
        {
            // The base defaults run first, so the assignments below override any value the base
            // sets.
            base.SetDefault();

            LanguageType = DataStruct.Language_CH;

            PortName = "COM1";
            Baudrate = "9600";

            Checked_ProductInfor_DataSave = 1;
            Checked_DebugInfor_DataSave = 1;
            Interval_FileSplit_DataSave = 0.5f;
            // The path comes from the working directory at the moment SetDefault runs, joined with
            // a backslash.
            Dir_DataSave = Directory.GetCurrentDirectory() + @"\Data";

            Checked_SendCmdByHex_CmdSend = 0;
            Checked_CmdAppendEnter_CmdSend = 1;
            SendData_CmdSend = "";


            Checked_TS_BtnSend_ProductInfor = 1;
            Checked_TS_BtnReceive_ProductInfor = 1;
            Checked_TS_BtnReceive_ProductInfor_Real = 0;
            Index_CbBDateTimeFormat_ProductInfor = 2;

        }

        public void LoadListCmd_FromStr()
        {
            LoadListCmd_FromStr(SendData_CmdSend);
        }

        public void LoadListCmd_FromStr(String DataStr)
        {
            // This replaces the list rather than appending to it. The DalriDor helper splits the
            // string on m_DataStr_Semicolon.
            m_ListStr_SendData_CmdSend = DalriDor.DalriDor_API.GetListFromStr_WithoutSpace(DataStr, DalriDor.DalriDor_GalralixStr.m_DataStr_Semicolon);
        }

        public void LoadListCmd_FromCbB(UIComboBox UCbB)
        {
            List<string> ListItems = new List<string>();
            for (int i = 0; i < UCbB.Items.Count; i++)
            {
                // Items are trimmed, and blank or whitespace-only entries are dropped. For
                // example, the items " A ", "" and "  " give the list ["A"].
                if (!UCbB.Items[i].ToString().Trim().Equals(""))
                {
                    ListItems.Add(UCbB.Items[i].ToString().Trim());
                }

            }

            // A fresh list is assigned, so any list the caller held from before is left unchanged.
            m_ListStr_SendData_CmdSend = ListItems;
        }

        public void LoadCmdStr_FromList()
        {
            // This is the inverse of LoadListCmd_FromStr and joins with the same separator.
            SendData_CmdSend = DalriDor.DalriDor_API.GetCombinStrFromListStr(m_ListStr_SendData_CmdSend, DalriDor.DalriDor_GalralixStr.m_DataStr_Semicolon);
        }
    }
}
