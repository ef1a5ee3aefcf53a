using DalriDor;
using System.Drawing;
using System.Reflection.Emit;
using System.Timers;
using System.Windows.Forms;
using Sunny.UI;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// 初始化窗体中控件
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.TxtGPSInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtGPSInterval.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtGPSInterval.Name = "TxtGPSInterval";
            this.TxtGPSInterval.ShowText = false;
            this.TxtGPSInterval.Size = new System.Drawing.Size(142, 20);
            this.TxtGPSInterval.TabIndex = 2;
            this.TxtGPSInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtGPSInterval.Watermark = "";
            this.TxtGPSInterval.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.BtnSet_GPSEnable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_GPSEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_GPSEnable.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_GPSEnable.Location = new System.Drawing.Point(333, 13);
            this.BtnSet_GPSEnable.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_GPSEnable.Name = "BtnSet_GPSEnable";
            this.BtnSet_GPSEnable.Radius = 4;
            this.BtnSet_GPSEnable.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_GPSEnable.TabIndex = 1;
            this.BtnSet_GPSEnable.Text = "设置";
            this.BtnSet_GPSEnable.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_GPSEnable.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.CbBGPSEnable.DataSource = null;
            this.CbBGPSEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBGPSEnable.FillColor = System.Drawing.Color.White;
            this.CbBGPSEnable.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBGPSEnable.Location = new System.Drawing.Point(174, 15);
            this.CbBGPSEnable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBGPSEnable.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBGPSEnable.Name = "CbBGPSEnable";
            this.CbBGPSEnable.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBGPSEnable.Size = new System.Drawing.Size(142, 20);
            this.CbBGPSEnable.TabIndex = 0;
            this.CbBGPSEnable.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBGPSEnable.Watermark = "";
            this.CbBGPSEnable.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


            //运营商网络
            //
            // TP_NetworkParam
            // 
            this.TP_NetworkParam.Controls.Add(this.TLP_NetworkParam);
            this.TP_NetworkParam.Location = new System.Drawing.Point(121, 0);
            this.TP_NetworkParam.Name = "TP_NetworkParam";
            this.TP_NetworkParam.Size = new System.Drawing.Size(563, 255);
            this.TP_NetworkParam.TabIndex = 6;
            this.TP_NetworkParam.Text = "运营商网络";
            this.TP_NetworkParam.UseVisualStyleBackColor = true;
            // 
            // TLP_NetworkParam
            // 
            this.TLP_NetworkParam.ColumnCount = 8;
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_NetworkParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NetworkParam.Controls.Add(this.Line_Explain_NetworkParam, 1, 1);
            this.TLP_NetworkParam.Controls.Add(this.Line_NetworkParam, 0, 0);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_IMEI, 2, 5);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_SIM, 2, 7);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_NetworkTime, 6, 7);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_COPS_All, 6, 5);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_COPS_Current, 6, 3);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_CGATT, 4, 7);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_CSQ, 4, 5);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_ModuleVersion, 2, 3);
            this.TLP_NetworkParam.Controls.Add(this.BtnRead_IMSI, 4, 3);
            this.TLP_NetworkParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_NetworkParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_NetworkParam.Name = "TLP_NetworkParam";
            this.TLP_NetworkParam.RowCount = 12;
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TLP_NetworkParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_NetworkParam.Size = new System.Drawing.Size(563, 255);
            this.TLP_NetworkParam.TabIndex = 2;
            // 
            // Line_Explain_NetworkParam
            // 
            this.TLP_NetworkParam.SetColumnSpan(this.Line_Explain_NetworkParam, 7);
            this.Line_Explain_NetworkParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Explain_NetworkParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_Explain_NetworkParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_Explain_NetworkParam.Location = new System.Drawing.Point(13, 13);
            this.Line_Explain_NetworkParam.Margin = new System.Windows.Forms.Padding(3, 3, 6, 0);
            this.Line_Explain_NetworkParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_Explain_NetworkParam.Name = "Line_Explain_NetworkParam";
            this.Line_Explain_NetworkParam.Size = new System.Drawing.Size(544, 27);
            this.Line_Explain_NetworkParam.TabIndex = 29;
            this.Line_Explain_NetworkParam.Text = "该页面中的功能仅在管理员模式下有效!";
            this.Line_Explain_NetworkParam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_Explain_NetworkParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_NetworkParam
            // 
            this.Line_NetworkParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_NetworkParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_NetworkParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_NetworkParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_NetworkParam.Location = new System.Drawing.Point(3, 3);
            this.Line_NetworkParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_NetworkParam.Name = "Line_NetworkParam";
            this.TLP_NetworkParam.SetRowSpan(this.Line_NetworkParam, 12);
            this.Line_NetworkParam.Size = new System.Drawing.Size(4, 249);
            this.Line_NetworkParam.TabIndex = 1;
            this.Line_NetworkParam.Text = "uiLine8";
            this.Line_NetworkParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_IMEI
            // 
            this.BtnRead_IMEI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_IMEI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_IMEI.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_IMEI.Location = new System.Drawing.Point(33, 85);
            this.BtnRead_IMEI.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_IMEI.Name = "BtnRead_IMEI";
            this.BtnRead_IMEI.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_IMEI.TabIndex = 1;
            this.BtnRead_IMEI.Text = "读取 IMEI";
            this.BtnRead_IMEI.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_IMEI.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_SIM
            // 
            this.BtnRead_SIM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_SIM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_SIM.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_SIM.Location = new System.Drawing.Point(33, 122);
            this.BtnRead_SIM.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_SIM.Name = "BtnRead_SIM";
            this.BtnRead_SIM.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_SIM.TabIndex = 2;
            this.BtnRead_SIM.Text = "读取 SIM 卡号";
            this.BtnRead_SIM.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_SIM.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_NetworkTime
            // 
            this.BtnRead_NetworkTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_NetworkTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_NetworkTime.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_NetworkTime.Location = new System.Drawing.Point(313, 122);
            this.BtnRead_NetworkTime.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_NetworkTime.Name = "BtnRead_NetworkTime";
            this.BtnRead_NetworkTime.Radius = 4;
            this.BtnRead_NetworkTime.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_NetworkTime.TabIndex = 8;
            this.BtnRead_NetworkTime.Text = "查询网络时间";
            this.BtnRead_NetworkTime.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_NetworkTime.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_COPS_All
            // 
            this.BtnRead_COPS_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_COPS_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_COPS_All.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_COPS_All.Location = new System.Drawing.Point(313, 85);
            this.BtnRead_COPS_All.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_COPS_All.Name = "BtnRead_COPS_All";
            this.BtnRead_COPS_All.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_COPS_All.TabIndex = 7;
            this.BtnRead_COPS_All.Text = "查询支持的运营商";
            this.BtnRead_COPS_All.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_COPS_All.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_COPS_Current
            // 
            this.BtnRead_COPS_Current.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_COPS_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_COPS_Current.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_COPS_Current.Location = new System.Drawing.Point(313, 48);
            this.BtnRead_COPS_Current.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_COPS_Current.Name = "BtnRead_COPS_Current";
            this.BtnRead_COPS_Current.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_COPS_Current.TabIndex = 6;
            this.BtnRead_COPS_Current.Text = "查询当前运营商";
            this.BtnRead_COPS_Current.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_COPS_Current.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_CGATT
            // 
            this.BtnRead_CGATT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_CGATT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_CGATT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_CGATT.Location = new System.Drawing.Point(173, 122);
            this.BtnRead_CGATT.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_CGATT.Name = "BtnRead_CGATT";
            this.BtnRead_CGATT.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_CGATT.TabIndex = 5;
            this.BtnRead_CGATT.Text = "查询是否附着网络";
            this.BtnRead_CGATT.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_CGATT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_CSQ
            // 
            this.BtnRead_CSQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_CSQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_CSQ.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_CSQ.Location = new System.Drawing.Point(173, 85);
            this.BtnRead_CSQ.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_CSQ.Name = "BtnRead_CSQ";
            this.BtnRead_CSQ.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_CSQ.TabIndex = 4;
            this.BtnRead_CSQ.Text = "查询信号质量";
            this.BtnRead_CSQ.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_CSQ.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_ModuleVersion
            // 
            this.BtnRead_ModuleVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_ModuleVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_ModuleVersion.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_ModuleVersion.Location = new System.Drawing.Point(33, 48);
            this.BtnRead_ModuleVersion.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_ModuleVersion.Name = "BtnRead_ModuleVersion";
            this.BtnRead_ModuleVersion.Radius = 4;
            this.BtnRead_ModuleVersion.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_ModuleVersion.TabIndex = 0;
            this.BtnRead_ModuleVersion.Text = "读取模组版本号";
            this.BtnRead_ModuleVersion.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_ModuleVersion.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRead_IMSI
            // 
            this.BtnRead_IMSI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead_IMSI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRead_IMSI.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRead_IMSI.Location = new System.Drawing.Point(173, 48);
            this.BtnRead_IMSI.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead_IMSI.Name = "BtnRead_IMSI";
            this.BtnRead_IMSI.Size = new System.Drawing.Size(114, 28);
            this.BtnRead_IMSI.TabIndex = 3;
            this.BtnRead_IMSI.Text = "读取 IMSI";
            this.BtnRead_IMSI.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead_IMSI.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);


            //
            // TP_SpecialParam
            // 
            this.TP_SpecialParam.Controls.Add(this.TLP_SpecialParam);
            this.TP_SpecialParam.Location = new System.Drawing.Point(121, 0);
            this.TP_SpecialParam.Name = "TP_SpecialParam";
            this.TP_SpecialParam.Size = new System.Drawing.Size(563, 255);
            this.TP_SpecialParam.TabIndex = 7;
            this.TP_SpecialParam.Text = "特殊功能";
            this.TP_SpecialParam.UseVisualStyleBackColor = true;
            // 
            // TLP_SpecialParam
            // 
            this.TLP_SpecialParam.ColumnCount = 8;
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_Charging, 5, 4);
            this.TLP_SpecialParam.Controls.Add(this.Line_SpecialParam, 0, 0);
            this.TLP_SpecialParam.Controls.Add(this.Label_MountType, 2, 1);
            this.TLP_SpecialParam.Controls.Add(this.Label_G_Acc, 2, 2);
            this.TLP_SpecialParam.Controls.Add(this.Label_GotoSleep, 2, 3);
            this.TLP_SpecialParam.Controls.Add(this.Label_ModulePower, 2, 6);
            this.TLP_SpecialParam.Controls.Add(this.Label_Feedback, 2, 5);
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_G_Acc, 5, 2);
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_GotoSleep, 5, 3);
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_ModulePower, 5, 6);
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_Feedback, 5, 5);
            this.TLP_SpecialParam.Controls.Add(this.TxtG_Acc, 3, 2);
            this.TLP_SpecialParam.Controls.Add(this.BtnSet_MountType, 5, 1);
            this.TLP_SpecialParam.Controls.Add(this.CbBMountType, 3, 1);
            this.TLP_SpecialParam.Controls.Add(this.TxtGotoSleep, 3, 3);
            this.TLP_SpecialParam.Controls.Add(this.CbBModulePower, 3, 6);
            this.TLP_SpecialParam.Controls.Add(this.CbBFeedback, 3, 5);
            this.TLP_SpecialParam.Controls.Add(this.Label_Charging, 2, 4);
            this.TLP_SpecialParam.Controls.Add(this.CbBCharging, 3, 4);
            this.TLP_SpecialParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SpecialParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_SpecialParam.Name = "TLP_SpecialParam";
            this.TLP_SpecialParam.RowCount = 9;
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_SpecialParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SpecialParam.Size = new System.Drawing.Size(563, 255);
            this.TLP_SpecialParam.TabIndex = 4;
            // 
            // BtnSet_Charging
            // 
            this.BtnSet_Charging.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_Charging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_Charging.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_Charging.Location = new System.Drawing.Point(333, 103);
            this.BtnSet_Charging.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_Charging.Name = "BtnSet_Charging";
            this.BtnSet_Charging.Radius = 4;
            this.BtnSet_Charging.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_Charging.TabIndex = 7;
            this.BtnSet_Charging.Text = "设置";
            this.BtnSet_Charging.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_Charging.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_SpecialParam
            // 
            this.Line_SpecialParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_SpecialParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_SpecialParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_SpecialParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_SpecialParam.Location = new System.Drawing.Point(3, 3);
            this.Line_SpecialParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_SpecialParam.Name = "Line_SpecialParam";
            this.TLP_SpecialParam.SetRowSpan(this.Line_SpecialParam, 9);
            this.Line_SpecialParam.Size = new System.Drawing.Size(4, 249);
            this.Line_SpecialParam.TabIndex = 1;
            this.Line_SpecialParam.Text = "uiLine4";
            this.Line_SpecialParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_MountType
            // 
            this.Label_MountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_MountType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_MountType.Location = new System.Drawing.Point(23, 10);
            this.Label_MountType.Name = "Label_MountType";
            this.Label_MountType.Size = new System.Drawing.Size(144, 30);
            this.Label_MountType.TabIndex = 6;
            this.Label_MountType.Text = "安装方式：";
            this.Label_MountType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_MountType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_G_Acc
            // 
            this.Label_G_Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_G_Acc.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_G_Acc.Location = new System.Drawing.Point(23, 40);
            this.Label_G_Acc.Name = "Label_G_Acc";
            this.Label_G_Acc.Size = new System.Drawing.Size(144, 30);
            this.Label_G_Acc.TabIndex = 7;
            this.Label_G_Acc.Text = "重力加速度：";
            this.Label_G_Acc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_G_Acc.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_GotoSleep
            // 
            this.Label_GotoSleep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_GotoSleep.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_GotoSleep.Location = new System.Drawing.Point(23, 70);
            this.Label_GotoSleep.Name = "Label_GotoSleep";
            this.Label_GotoSleep.Size = new System.Drawing.Size(144, 30);
            this.Label_GotoSleep.TabIndex = 8;
            this.Label_GotoSleep.Text = "快速待机：";
            this.Label_GotoSleep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_GotoSleep.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ModulePower
            // 
            this.Label_ModulePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ModulePower.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ModulePower.Location = new System.Drawing.Point(23, 160);
            this.Label_ModulePower.Name = "Label_ModulePower";
            this.Label_ModulePower.Size = new System.Drawing.Size(144, 30);
            this.Label_ModulePower.TabIndex = 9;
            this.Label_ModulePower.Text = "模块开关：";
            this.Label_ModulePower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ModulePower.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Feedback
            // 
            this.Label_Feedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Feedback.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Feedback.Location = new System.Drawing.Point(23, 130);
            this.Label_Feedback.Name = "Label_Feedback";
            this.Label_Feedback.Size = new System.Drawing.Size(144, 30);
            this.Label_Feedback.TabIndex = 10;
            this.Label_Feedback.Text = "回显开关：";
            this.Label_Feedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Feedback.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_G_Acc
            // 
            this.BtnSet_G_Acc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_G_Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_G_Acc.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_G_Acc.Location = new System.Drawing.Point(333, 43);
            this.BtnSet_G_Acc.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_G_Acc.Name = "BtnSet_G_Acc";
            this.BtnSet_G_Acc.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_G_Acc.TabIndex = 3;
            this.BtnSet_G_Acc.Text = "设置";
            this.BtnSet_G_Acc.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_G_Acc.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_GotoSleep
            // 
            this.BtnSet_GotoSleep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_GotoSleep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_GotoSleep.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_GotoSleep.Location = new System.Drawing.Point(333, 73);
            this.BtnSet_GotoSleep.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_GotoSleep.Name = "BtnSet_GotoSleep";
            this.BtnSet_GotoSleep.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_GotoSleep.TabIndex = 5;
            this.BtnSet_GotoSleep.Text = "设置";
            this.BtnSet_GotoSleep.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_GotoSleep.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ModulePower
            // 
            this.BtnSet_ModulePower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ModulePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ModulePower.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_ModulePower.Location = new System.Drawing.Point(333, 163);
            this.BtnSet_ModulePower.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_ModulePower.Name = "BtnSet_ModulePower";
            this.BtnSet_ModulePower.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_ModulePower.TabIndex = 11;
            this.BtnSet_ModulePower.Text = "设置";
            this.BtnSet_ModulePower.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ModulePower.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Feedback
            // 
            this.BtnSet_Feedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_Feedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_Feedback.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_Feedback.Location = new System.Drawing.Point(333, 133);
            this.BtnSet_Feedback.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_Feedback.Name = "BtnSet_Feedback";
            this.BtnSet_Feedback.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_Feedback.TabIndex = 9;
            this.BtnSet_Feedback.Text = "设置";
            this.BtnSet_Feedback.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_Feedback.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtG_Acc
            // 
            this.TxtG_Acc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtG_Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtG_Acc.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtG_Acc.Location = new System.Drawing.Point(174, 45);
            this.TxtG_Acc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtG_Acc.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtG_Acc.Name = "TxtG_Acc";
            this.TxtG_Acc.ShowText = false;
            this.TxtG_Acc.Size = new System.Drawing.Size(142, 20);
            this.TxtG_Acc.TabIndex = 2;
            this.TxtG_Acc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtG_Acc.Watermark = "";
            this.TxtG_Acc.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_MountType
            // 
            this.BtnSet_MountType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_MountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_MountType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_MountType.Location = new System.Drawing.Point(333, 13);
            this.BtnSet_MountType.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_MountType.Name = "BtnSet_MountType";
            this.BtnSet_MountType.Radius = 4;
            this.BtnSet_MountType.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_MountType.TabIndex = 1;
            this.BtnSet_MountType.Text = "设置";
            this.BtnSet_MountType.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_MountType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBMountType
            // 
            this.CbBMountType.DataSource = null;
            this.CbBMountType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBMountType.FillColor = System.Drawing.Color.White;
            this.CbBMountType.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBMountType.Location = new System.Drawing.Point(174, 15);
            this.CbBMountType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBMountType.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBMountType.Name = "CbBMountType";
            this.CbBMountType.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBMountType.Size = new System.Drawing.Size(142, 20);
            this.CbBMountType.TabIndex = 0;
            this.CbBMountType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBMountType.Watermark = "";
            this.CbBMountType.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtGotoSleep
            // 
            this.TxtGotoSleep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtGotoSleep.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtGotoSleep.Location = new System.Drawing.Point(173, 70);
            this.TxtGotoSleep.Name = "TxtGotoSleep";
            this.TxtGotoSleep.Size = new System.Drawing.Size(144, 30);
            this.TxtGotoSleep.TabIndex = 4;
            this.TxtGotoSleep.Text = "该项不需要配置参数...";
            this.TxtGotoSleep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtGotoSleep.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBModulePower
            // 
            this.CbBModulePower.DataSource = null;
            this.CbBModulePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBModulePower.FillColor = System.Drawing.Color.White;
            this.CbBModulePower.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBModulePower.Location = new System.Drawing.Point(174, 165);
            this.CbBModulePower.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBModulePower.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBModulePower.Name = "CbBModulePower";
            this.CbBModulePower.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBModulePower.Size = new System.Drawing.Size(142, 20);
            this.CbBModulePower.TabIndex = 10;
            this.CbBModulePower.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBModulePower.Watermark = "";
            this.CbBModulePower.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBFeedback
            // 
            this.CbBFeedback.DataSource = null;
            this.CbBFeedback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBFeedback.FillColor = System.Drawing.Color.White;
            this.CbBFeedback.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBFeedback.Location = new System.Drawing.Point(174, 135);
            this.CbBFeedback.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBFeedback.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBFeedback.Name = "CbBFeedback";
            this.CbBFeedback.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBFeedback.Size = new System.Drawing.Size(142, 20);
            this.CbBFeedback.TabIndex = 8;
            this.CbBFeedback.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBFeedback.Watermark = "";
            this.CbBFeedback.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Charging
            // 
            this.Label_Charging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Charging.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Charging.Location = new System.Drawing.Point(23, 100);
            this.Label_Charging.Name = "Label_Charging";
            this.Label_Charging.Size = new System.Drawing.Size(144, 30);
            this.Label_Charging.TabIndex = 11;
            this.Label_Charging.Text = "充电支持：";
            this.Label_Charging.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Charging.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBCharging
            // 
            this.CbBCharging.DataSource = null;
            this.CbBCharging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBCharging.FillColor = System.Drawing.Color.White;
            this.CbBCharging.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBCharging.Location = new System.Drawing.Point(174, 105);
            this.CbBCharging.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBCharging.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBCharging.Name = "CbBCharging";
            this.CbBCharging.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBCharging.Size = new System.Drawing.Size(142, 20);
            this.CbBCharging.TabIndex = 6;
            this.CbBCharging.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBCharging.Watermark = "";
            this.CbBCharging.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_RunMode
            // 
            this.TLP_RunMode.ColumnCount = 9;
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.TLP_RunMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_RunMode.Controls.Add(this.Label_RunModeSwitch, 0, 0);
            this.TLP_RunMode.Controls.Add(this.BtnRunMode_Normal, 1, 0);
            this.TLP_RunMode.Controls.Add(this.BtnRunMode_Debug, 3, 0);
            this.TLP_RunMode.Controls.Add(this.BtnRunMode_Admin, 5, 0);
            this.TLP_RunMode.Controls.Add(this.Label_ParamSyn, 7, 0);
            this.TLP_RunMode.Controls.Add(this.BtnGetAllParam, 8, 0);
            this.TLP_RunMode.Controls.Add(this.BtnTest, 6, 0);
            this.TLP_RunMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_RunMode.Location = new System.Drawing.Point(0, 0);
            this.TLP_RunMode.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_RunMode.Name = "TLP_RunMode";
            this.TLP_RunMode.RowCount = 1;
            this.TLP_RunMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_RunMode.Size = new System.Drawing.Size(690, 36);
            this.TLP_RunMode.TabIndex = 0;
            // 
            // Label_RunModeSwitch
            // 
            this.Label_RunModeSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_RunModeSwitch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_RunModeSwitch.Location = new System.Drawing.Point(3, 0);
            this.Label_RunModeSwitch.Name = "Label_RunModeSwitch";
            this.Label_RunModeSwitch.Size = new System.Drawing.Size(100, 36);
            this.Label_RunModeSwitch.TabIndex = 0;
            this.Label_RunModeSwitch.Text = "模式切换：";
            this.Label_RunModeSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_RunModeSwitch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
        }
    }
}
