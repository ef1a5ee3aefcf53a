/*
 * Holds one user's identity fields and 32 permission flags, and converts the flags to and from the
 * single Int32 m_User_Permission. CalculatePermission packs the flags into bits 31 down to 0, and
 * LoadFromPermission reads them back from the same positions, so a pack followed by a load returns
 * the same flags. LoadDataFromDataRow fills the identity and the integer from a data row and then
 * unpacks the flags. Flags and integer are separate public fields, so changing one does not update
 * the other until one of these methods runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Media;
namespace DalriDor
{
    /// <summary>
    /// 用户选项
    /// </summary>
    public class DalriDor_UserOption : IDisposable
    {
        #region 成员变量
        /// <summary>
        /// 用户ID号
        /// </summary>
        public Int32 m_User_ID;

        /// <summary>
        /// 用户名称
        /// </summary>
        public string m_User_Name;

        /// <summary>
        /// 用户密码
        /// </summary>
        public string m_User_Password;

        /// <summary>
        /// 用户分组
        /// </summary>
        public string m_User_Group;

        /// <summary>
        /// 用户权限
        /// </summary>
        public Int32 m_User_Permission;

        #region 权限启用
        /// <summary>
        /// 权限启用：高级设置权限
        /// </summary>
        public Boolean m_AdvSetting_Enabled;

        /// <summary>
        /// 权限启用：用户管理权限
        /// </summary>
        public Boolean m_UserManage_Enabled;

        /// <summary>
        /// 权限启用：更新检查权限
        /// </summary>
        public Boolean m_UpdateCheck_Enabled;

        /// <summary>
        /// 权限启用：保留1
        /// </summary>
        public Boolean m_Default1_Enabled;

        /// <summary>
        /// 权限启用：订单模板添加权限
        /// </summary>
        public Boolean m_Spec_Add_Enabled;

        /// <summary>
        /// 权限启用：订单模板查看浏览权限
        /// </summary>
        public Boolean m_Spec_View_Enabled;

        /// <summary>
        /// 权限启用：订单模板编辑权限
        /// </summary>
        public Boolean m_Spec_Edit_Enabled;

        /// <summary>
        /// 权限启用：订单模板日志查看权限
        /// </summary>
        public Boolean m_Spec_LogRead_Enabled;

        /// <summary>
        /// 权限启用：订单添加权限
        /// </summary>
        public Boolean m_Order_Add_Enabled;

        /// <summary>
        /// 权限启用：订单查看浏览权限
        /// </summary>
        public Boolean m_Order_View_Enabled;

        /// <summary>
        /// 权限启用：订单编辑权限
        /// </summary>
        public Boolean m_Order_Edit_Enabled;

        /// <summary>
        /// 权限启用：订单日志查看权限
        /// </summary>
        public Boolean m_Order_LogRead_Enabled;

        /// <summary>
        /// 权限启用：已录入记录查看权限
        /// </summary>
        public Boolean m_Record_View_Enabled;

        /// <summary>
        /// 权限启用：已录入记录编辑权限
        /// </summary>
        public Boolean m_Record_Edit_Enabled;

        /// <summary>
        /// 权限启用：已录入记录日志查看权限
        /// </summary>
        public Boolean m_Record_LogRead_Enabled;

        /// <summary>
        /// 权限启用：已录入记录反查权限
        /// </summary>
        public Boolean m_Record_InverseQuery_Enabled;

        /// <summary>
        /// 权限启用：录入报表查看权限（仅本人）
        /// </summary>
        public Boolean m_Report_RecordSelf_Enabled;

        /// <summary>
        /// 权限启用：录入报表查看权限（全部）
        /// </summary>
        public Boolean m_Report_RecordAll_Enabled;

        /// <summary>
        /// 权限启用：订单报表查看权限（仅本人）
        /// </summary>
        public Boolean m_Report_OrderSelf_Enabled;

        /// <summary>
        /// 权限启用：订单报表查看权限（全部）
        /// </summary>
        public Boolean m_Report_OrderAll_Enabled;

        /// <summary>
        /// 权限启用：保留权限1
        /// </summary>
        public Boolean m_Reserve1_Enabled;

        /// <summary>
        /// 权限启用：保留权限2
        /// </summary>
        public Boolean m_Reserve2_Enabled;

        /// <summary>
        /// 权限启用：保留权限3
        /// </summary>
        public Boolean m_Reserve3_Enabled;

        /// <summary>
        /// 权限启用：保留权限4
        /// </summary>
        public Boolean m_Reserve4_Enabled;

        /// <summary>
        /// 权限启用：保留权限5
        /// </summary>
        public Boolean m_Reserve5_Enabled;

        /// <summary>
        /// 权限启用：保留权限6
        /// </summary>
        public Boolean m_Reserve6_Enabled;

        /// <summary>
        /// 权限启用：保留权限7
        /// </summary>
        public Boolean m_Reserve7_Enabled;

        /// <summary>
        /// 权限启用：保留权限8
        /// </summary>
        public Boolean m_Reserve8_Enabled;

        /// <summary>
        /// 权限启用：保留权限9
        /// </summary>
        public Boolean m_Reserve9_Enabled;

        /// <summary>
        /// 权限启用：保留权限10
        /// </summary>
        public Boolean m_Reserve10_Enabled;

        /// <summary>
        /// 权限启用：保留权限11
        /// </summary>
        public Boolean m_Reserve11_Enabled;

        /// <summary>
        /// 权限启用：保留权限12
        /// </summary>
        public Boolean m_Reserve12_Enabled;
        #endregion
        #endregion

        #region 构造和释放
        /// <summary>
        /// Starts from Reset's defaults, so a new instance has every flag off and a permission
        /// value of 0, which agree with each other.
        /// </summary>
        public DalriDor_UserOption()
        {
            Reset();
        }

        private void ReservedMethod()
        {

        }

        /// <summary>
        /// 重置：恢复成员变量默认值
        /// </summary>
        public void Reset()
        {
            // Default identity for a user not yet loaded; the permission integer 0 matches the
            // all-false flags set below, the same result CalculatePermission gives for them.
            m_User_ID = 0;
            m_User_Name = "Test";
            m_User_Password = "000000";
            m_User_Group = "游客";
            m_User_Permission = 0;

            #region 权限启用
            m_AdvSetting_Enabled = false;
            m_UserManage_Enabled = false;
            m_UpdateCheck_Enabled = false;
            m_Default1_Enabled = false;

            m_Spec_Add_Enabled = false;
            m_Spec_View_Enabled = false;
            m_Spec_Edit_Enabled = false;
            m_Spec_LogRead_Enabled = false;

            m_Order_Add_Enabled = false;
            m_Order_View_Enabled = false;
            m_Order_Edit_Enabled = false;
            m_Order_LogRead_Enabled = false;

            m_Record_View_Enabled = false;
            m_Record_Edit_Enabled = false;
            m_Record_LogRead_Enabled = false;
            m_Record_InverseQuery_Enabled = false;

            m_Report_RecordSelf_Enabled = false;
            m_Report_RecordAll_Enabled = false;
            m_Report_OrderSelf_Enabled = false;
            m_Report_OrderAll_Enabled = false;

            m_Reserve1_Enabled = false;
            m_Reserve2_Enabled = false;
            m_Reserve3_Enabled = false;
            m_Reserve4_Enabled = false;

            m_Reserve5_Enabled = false;
            m_Reserve6_Enabled = false;
            m_Reserve7_Enabled = false;
            m_Reserve8_Enabled = false;

            m_Reserve9_Enabled = false;
            m_Reserve10_Enabled = false;
            m_Reserve11_Enabled = false;
            m_Reserve12_Enabled = false;
            #endregion
        }

        /// <summary>
        /// 设置空值
        /// </summary>
        public void SetNullValue()
        {
            // Clears the identity and the integer but leaves all 32 flags as they were. Afterwards
            // the flags and m_User_Permission can disagree until one side is recomputed.
            m_User_ID = 0;
            m_User_Name = "";
            m_User_Password = "";
            m_User_Group = "";
            m_User_Permission = 0;
        }

        /// <summary>
        /// 计算权限整型值
        /// </summary>
        public void CalculatePermission()
        {
            #region 权限启用
            // Each step ORs one flag into bit 0 and shifts left by one, so flags packed earlier
            // move toward the top. Report_RecordSelf goes through 31 shifts and ends in bit 31;
            // the four report flags take bits 31 to 28.
            int Param_Report_RecordSelf = m_Report_RecordSelf_Enabled ? 1 : 0;            
            // Bit 31 is the sign bit, so a user with Report_RecordSelf enabled gets a negative
            // permission value; that flag alone gives -2147483648. C# shifts are never
            // overflow-checked, so this does not throw.
            int Permission1 = Param_Report_RecordSelf << 1;

            int Param_Report_RecordAll = m_Report_RecordAll_Enabled ? 1 : 0;            
            int Permission2 = (Param_Report_RecordAll | Permission1) << 1;

            int Param_Report_OrderSelf = m_Report_OrderSelf_Enabled ? 1 : 0;            
            int Permission3 = (Param_Report_OrderSelf | Permission2) << 1;

            int Param_Report_OrderAll = m_Report_OrderAll_Enabled ? 1 : 0;            
            int Permission4 = (Param_Report_OrderAll | Permission3) << 1;

            // Reserve1 to Reserve12 end in bits 27 to 16, one shift fewer each, matching the >> 27
            // to >> 16 reads in LoadFromPermission.
            int Param_Reserve1 = m_Reserve1_Enabled ? 1 : 0;            
            int Permission5 = (Param_Reserve1 | Permission4) << 1;

            int Param_Reserve2 = m_Reserve2_Enabled ? 1 : 0;            
            int Permission6 = (Param_Reserve2 | Permission5) << 1;

            int Param_Reserve3 = m_Reserve3_Enabled ? 1 : 0;            
            int Permission7 = (Param_Reserve3 | Permission6) << 1;

            int Param_Reserve4 = m_Reserve4_Enabled ? 1 : 0;            
            int Permission8 = (Param_Reserve4 | Permission7) << 1;

            int Param_Reserve5 = m_Reserve5_Enabled ? 1 : 0;            
            int Permission9 = (Param_Reserve5 | Permission8) << 1;

            int Param_Reserve6 = m_Reserve6_Enabled ? 1 : 0;            
            int Permission10 = (Param_Reserve6 | Permission9) << 1;

            int Param_Reserve7 = m_Reserve7_Enabled ? 1 : 0;            
            int Permission11 = (Param_Reserve7 | Permission10) << 1;

            int Param_Reserve8 = m_Reserve8_Enabled ? 1 : 0;            
            int Permission12 = (Param_Reserve8 | Permission11) << 1;

            int Param_Reserve9 = m_Reserve9_Enabled ? 1 : 0;            
            int Permission13 = (Param_Reserve9 | Permission12) << 1;

            int Param_Reserve10 = m_Reserve10_Enabled ? 1 : 0;           
            int Permission14 = (Param_Reserve10 | Permission13) << 1;

            int Param_Reserve11 = m_Reserve11_Enabled ? 1 : 0;            
            int Permission15 = (Param_Reserve11 | Permission14) << 1;

            int Param_Reserve12 = m_Reserve12_Enabled ? 1 : 0;            
            // Example: with only Reserve12 enabled, Permission16 is 2, since the flag was ORed in
            // as 1 and shifted once. The 15 later shifts take it to bit 16, value 65536.
            int Permission16 = (Param_Reserve12 | Permission15) << 1;

            // AdvSetting, UserManage, UpdateCheck and Default1 take bits 15 to 12.
            int Param_AdvSetting = m_AdvSetting_Enabled ? 1 : 0;            
            int Permission17 = (Param_AdvSetting | Permission16) << 1;

            int Param_UserManage = m_UserManage_Enabled ? 1 : 0;            
            int Permission18 = (Param_UserManage | Permission17) << 1;

            int Param_UpdateCheck = m_UpdateCheck_Enabled ? 1 : 0;            
            int Permission19 = (Param_UpdateCheck | Permission18) << 1;

            int Param_Default1 = m_Default1_Enabled ? 1 : 0;            
            int Permission20 = (Param_Default1 | Permission19) << 1;

            // The four Spec flags take bits 11 to 8.
            int Param_Spec_Add = m_Spec_Add_Enabled ? 1 : 0;           
            int Permission21 = (Param_Spec_Add | Permission20) << 1;

            int Param_Spec_View = m_Spec_View_Enabled ? 1 : 0;            
            int Permission22 = (Param_Spec_View | Permission21) << 1;

            int Param_Spec_Edit = m_Spec_Edit_Enabled ? 1 : 0;            
            int Permission23 = (Param_Spec_Edit | Permission22) << 1;

            int Param_Spec_LogRead = m_Spec_LogRead_Enabled ? 1 : 0;            
            int Permission24 = (Param_Spec_LogRead | Permission23) << 1;

            // The four Order flags take bits 7 to 4.
            int Param_Order_Add = m_Order_Add_Enabled ? 1 : 0;            
            int Permission25 = (Param_Order_Add | Permission24) << 1;

            int Param_Order_View = m_Order_View_Enabled ? 1 : 0;            
            int Permission26 = (Param_Order_View | Permission25) << 1;

            int Param_Order_Edit = m_Order_Edit_Enabled ? 1 : 0;            
            int Permission27 = (Param_Order_Edit | Permission26) << 1;

            int Param_Order_LogRead = m_Order_LogRead_Enabled ? 1 : 0;            
            int Permission28 = (Param_Order_LogRead | Permission27) << 1;

            // The Record flags take bits 3 to 0, with InverseQuery last at bit 0.
            int Param_Record_View = m_Record_View_Enabled ? 1 : 0;            
            int Permission29 = (Param_Record_View | Permission28) << 1;

            int Param_Record_Edit = m_Record_Edit_Enabled ? 1 : 0;            
            int Permission30 = (Param_Record_Edit | Permission29) << 1;

            int Param_Record_LogRead = m_Record_LogRead_Enabled ? 1 : 0;            
            int Permission31 = (Param_Record_LogRead | Permission30) << 1;

            int Param_Record_InverseQuery = m_Record_InverseQuery_Enabled ? 1 : 0;            
            // The last flag is ORed in without a shift, so it occupies bit 0. Example: only
            // Record_View and Record_InverseQuery enabled gives binary 1001, which is 9.
            int Permission32 = (Param_Record_InverseQuery | Permission31);

            // Overwrites the stored integer; the flags themselves are not changed.
            m_User_Permission = Permission32;
            #endregion
        }

        /// <summary>
        /// 移位
        /// </summary>
        /// <param name="PermissionParam">权限整型值</param>
        /// <param name="ValueParam">布尔型</param>
        /// <returns></returns>
        public Int32 MoveLeft_OneBit(Int32 PermissionParam, Int32 ValueParam)
        {
            // One packing step as a function: (2 | 1) << 1 gives 6, so the existing bits move up
            // and the new value sits in bit 1 after the shift. CalculatePermission performs the
            // same step inline for each flag.
            return (PermissionParam | ValueParam) << 1;
        }

        /// <summary>
        /// 根据整型值，装入成员变量布尔型权限值
        /// </summary>
        public void LoadFromPermission()
        {
            // Reads the integer once and overwrites all 32 flags from it, so any flag set by hand
            // is replaced.
            Int32 m_Permission = m_User_Permission;
           
            #region 权限启用
            // >> on a negative int is an arithmetic shift, so for bit 31 the result is -1, and
            // masking with 1 still yields 1 when the sign bit is set.
            bool Param_Report_RecordSelf = ((m_Permission >> 31) & 1) != 0;
            m_Report_RecordSelf_Enabled = Param_Report_RecordSelf;

            bool Param_Report_RecordAll = ((m_Permission >> 30) & 1) != 0;
            m_Report_RecordAll_Enabled = Param_Report_RecordAll;

            bool Param_Report_OrderSelf = ((m_Permission >> 29) & 1) != 0;
            m_Report_OrderSelf_Enabled = Param_Report_OrderSelf;

            bool Param_Report_OrderAll = ((m_Permission >> 28) & 1) != 0;
            m_Report_OrderAll_Enabled = Param_Report_OrderAll;

            // The reserve flags are read from bits 27 to 16, matching where CalculatePermission
            // put them.
            bool Param_Reserve1 = ((m_Permission >> 27) & 1) != 0;
            m_Reserve1_Enabled = Param_Reserve1;

            bool Param_Reserve2 = ((m_Permission >> 26) & 1) != 0;
            m_Reserve2_Enabled = Param_Reserve2;

            bool Param_Reserve3 = ((m_Permission >> 25) & 1) != 0;
            m_Reserve3_Enabled = Param_Reserve3;

            bool Param_Reserve4 = ((m_Permission >> 24) & 1) != 0;
            m_Reserve4_Enabled = Param_Reserve4;

            bool Param_Reserve5 = ((m_Permission >> 23) & 1) != 0;
            m_Reserve5_Enabled = Param_Reserve5;

            bool Param_Reserve6 = ((m_Permission >> 22) & 1) != 0;
            m_Reserve6_Enabled = Param_Reserve6;

            bool Param_Reserve7 = ((m_Permission >> 21) & 1) != 0;
            m_Reserve7_Enabled = Param_Reserve7;

            bool Param_Reserve8 = ((m_Permission >> 20) & 1) != 0;
            m_Reserve8_Enabled = Param_Reserve8;

            bool Param_Reserve9 = ((m_Permission >> 19) & 1) != 0;
            m_Reserve9_Enabled = Param_Reserve9;

            bool Param_Reserve10 = ((m_Permission >> 18) & 1) != 0;
            m_Reserve10_Enabled = Param_Reserve10;

            bool Param_Reserve11 = ((m_Permission >> 17) & 1) != 0;
            m_Reserve11_Enabled = Param_Reserve11;

            bool Param_Reserve12 = ((m_Permission >> 16) & 1) != 0;
            m_Reserve12_Enabled = Param_Reserve12;

            // Bits 15 to 12 hold AdvSetting, UserManage, UpdateCheck and Default1, as packed.
            bool Param_AdvSetting = ((m_Permission >> 15) & 1) != 0;
            m_AdvSetting_Enabled = Param_AdvSetting;

            bool Param_UserManage = ((m_Permission >> 14) & 1) != 0;
            m_UserManage_Enabled = Param_UserManage;

            bool Param_UpdateCheck = ((m_Permission >> 13) & 1) != 0;
            m_UpdateCheck_Enabled = Param_UpdateCheck;

            bool Param_Default1 = ((m_Permission >> 12) & 1) != 0;
            m_Default1_Enabled = Param_Default1;

            // Bits 11 to 4 hold the Spec then Order flags.
            bool Param_Spec_Add = ((m_Permission >> 11) & 1) != 0;
            m_Spec_Add_Enabled = Param_Spec_Add;

            bool Param_Spec_View = ((m_Permission >> 10) & 1) != 0;
            m_Spec_View_Enabled = Param_Spec_View;

            bool Param_Spec_Edit = ((m_Permission >> 9) & 1) != 0;
            m_Spec_Edit_Enabled = Param_Spec_Edit;

            bool Param_Spec_LogRead = ((m_Permission >> 8) & 1) != 0;
            m_Spec_LogRead_Enabled = Param_Spec_LogRead;

            bool Param_Order_Add = ((m_Permission >> 7) & 1) != 0;
            m_Order_Add_Enabled = Param_Order_Add;

            bool Param_Order_View = ((m_Permission >> 6) & 1) != 0;
            m_Order_View_Enabled = Param_Order_View;

            bool Param_Order_Edit = ((m_Permission >> 5) & 1) != 0;
            m_Order_Edit_Enabled = Param_Order_Edit;

            bool Param_Order_LogRead = ((m_Permission >> 4) & 1) != 0;
            m_Order_LogRead_Enabled = Param_Order_LogRead;

            // Bits 3 to 0 fill the four Record flags. With value 9 (binary 1001), Record_View and
            // Record_InverseQuery become true and Record_Edit and Record_LogRead false.
            bool Param_Record_View = ((m_Permission >> 3) & 1) != 0;
            m_Record_View_Enabled = Param_Record_View;

            bool Param_Record_Edit = ((m_Permission >> 2) & 1) != 0;
            m_Record_Edit_Enabled = Param_Record_Edit;

            bool Param_Record_LogRead = ((m_Permission >> 1) & 1) != 0;
            m_Record_LogRead_Enabled = Param_Record_LogRead;

            // A shift by 0 leaves the value as is; bit 0 is Record_InverseQuery, matching where
            // CalculatePermission placed it.
            bool Param_Record_InverseQuery = ((m_Permission >> 0) & 1) != 0;
            m_Record_InverseQuery_Enabled = Param_Record_InverseQuery;
            #endregion
        }

        /// <summary>
        /// 读取数据表行中的字段值，赋值给成员变量
        /// </summary>
        /// <param name="DataRowItem">数据表行</param>
        public void LoadDataFromDataRow(DataRow DataRowItem)
        {
            // Convert.ToInt32 on the text throws FormatException for text that is not an integer,
            // including the empty string from a DBNull field. The indexer throws ArgumentException
            // when a column name is missing from the row's table.
            m_User_ID = Convert.ToInt32(DataRowItem["User_ID"].ToString());
            m_User_Name = DataRowItem["User_Name"].ToString();
            m_User_Password = DataRowItem["User_Password"].ToString();
            m_User_Group = DataRowItem["User_Group"].ToString();

            // The stored value is signed, so for the flags to round-trip, a row whose user has bit
            // 31 set must hold a negative number such as -2147483648.
            m_User_Permission = Convert.ToInt32(DataRowItem["User_Permission"].ToString());

            // Unpacking right after loading keeps the 32 flags in step with the row's permission
            // value.
            this.LoadFromPermission();
        }

        #region 一些公共方法
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="e"></param>
        protected virtual void Dispose(Boolean e)
        {
        }

        #endregion

        #region 析构
        /// <summary>
        /// IDisposable.Dispose
        /// </summary>
        public void Dispose()
        {
            // Dispose(bool) has an empty body, so disposing an instance changes no state.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
    }

}
