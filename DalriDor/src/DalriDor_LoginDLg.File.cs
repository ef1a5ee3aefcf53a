namespace DalriDor;

using System;

public partial class DalriDor_LoginDLg
{
    /// <summary>
    /// Reads back what SaveDefualFile writes (user name, password and the record flag, joined by
    /// m_DataStr_Separator) and fills the dialog with it; without the file nothing is filled.
    /// </summary>
    private void LoadDefaultFile()
    {
        string dataStr = "";
        if (!System.IO.File.Exists(this.m_FileFullPath_CFG) || !DalriDor_TxtFileHelper.LoadFile_Decrypted(this.m_FileFullPath_CFG, ref dataStr))
        {
            return;
        }
        string[] dataItems = dataStr.Split(new string[] { DalriDor_GalralixStr.m_DataStr_Separator }, StringSplitOptions.None);
        if (dataItems.Length == 3)
        {
            this.SetData(UserName: dataItems[0], UserPassword: dataItems[1], IsRecordUserInfor: Convert.ToInt32(dataItems[2].Trim()));
        }
    }
}
