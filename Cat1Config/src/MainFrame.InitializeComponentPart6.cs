using Sunny.UI;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Finishes the designer code: the run-mode row, the title-bar language button, the
        /// components, the form itself, and the ResumeLayout for every SuspendLayout in
        /// InitializeComponent. Runs last, after Part5.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            // 
            // BtnRunMode_Normal
            // 
            this.BtnRunMode_Normal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRunMode_Normal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRunMode_Normal.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRunMode_Normal.Location = new System.Drawing.Point(109, 3);
            this.BtnRunMode_Normal.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRunMode_Normal.Name = "BtnRunMode_Normal";
            this.BtnRunMode_Normal.Size = new System.Drawing.Size(94, 30);
            this.BtnRunMode_Normal.TabIndex = 1;
            this.BtnRunMode_Normal.Text = "待机模式";
            this.BtnRunMode_Normal.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRunMode_Normal.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRunMode_Debug
            // 
            this.BtnRunMode_Debug.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRunMode_Debug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRunMode_Debug.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRunMode_Debug.Location = new System.Drawing.Point(219, 3);
            this.BtnRunMode_Debug.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRunMode_Debug.Name = "BtnRunMode_Debug";
            this.BtnRunMode_Debug.Size = new System.Drawing.Size(94, 30);
            this.BtnRunMode_Debug.TabIndex = 2;
            this.BtnRunMode_Debug.Text = "调试模式";
            this.BtnRunMode_Debug.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRunMode_Debug.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnRunMode_Admin
            // 
            this.BtnRunMode_Admin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRunMode_Admin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRunMode_Admin.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnRunMode_Admin.Location = new System.Drawing.Point(329, 3);
            this.BtnRunMode_Admin.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRunMode_Admin.Name = "BtnRunMode_Admin";
            this.BtnRunMode_Admin.Size = new System.Drawing.Size(94, 30);
            this.BtnRunMode_Admin.TabIndex = 3;
            this.BtnRunMode_Admin.Text = "管理员模式";
            this.BtnRunMode_Admin.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRunMode_Admin.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ParamSyn
            // 
            this.Label_ParamSyn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ParamSyn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ParamSyn.Location = new System.Drawing.Point(497, 0);
            this.Label_ParamSyn.Name = "Label_ParamSyn";
            this.Label_ParamSyn.Size = new System.Drawing.Size(90, 36);
            this.Label_ParamSyn.TabIndex = 5;
            this.Label_ParamSyn.Text = "参数同步：";
            this.Label_ParamSyn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ParamSyn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnGetAllParam
            // 
            this.BtnGetAllParam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGetAllParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnGetAllParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnGetAllParam.Location = new System.Drawing.Point(593, 3);
            this.BtnGetAllParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnGetAllParam.Name = "BtnGetAllParam";
            this.BtnGetAllParam.Size = new System.Drawing.Size(94, 30);
            this.BtnGetAllParam.TabIndex = 6;
            this.BtnGetAllParam.Text = "获取参数";
            this.BtnGetAllParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnGetAllParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnTest
            // 
            this.BtnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnTest.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnTest.Location = new System.Drawing.Point(429, 3);
            this.BtnTest.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size(62, 30);
            this.BtnTest.TabIndex = 4;
            this.BtnTest.Text = "测试";
            this.BtnTest.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnTest.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // USBtnLanguage
            // 
            this.USBtnLanguage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USBtnLanguage.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.USBtnLanguage.Location = new System.Drawing.Point(854, 4);
            this.USBtnLanguage.MinimumSize = new System.Drawing.Size(1, 1);
            this.USBtnLanguage.Name = "USBtnLanguage";
            this.USBtnLanguage.Size = new System.Drawing.Size(24, 22);
            this.USBtnLanguage.Symbol = 61867;
            this.USBtnLanguage.SymbolSize = 18;
            this.USBtnLanguage.TabIndex = 1;
            this.USBtnLanguage.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.USBtnLanguage.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiContextMenuStrip1
            // 
            this.uiContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMenuItem_Language,
            this.TSMenuItem_About});
            this.uiContextMenuStrip1.Name = "uiContextMenuStrip1";
            this.uiContextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // TSMenuItem_Language
            // 
            this.TSMenuItem_Language.Name = "TSMenuItem_Language";
            this.TSMenuItem_Language.Size = new System.Drawing.Size(100, 22);
            this.TSMenuItem_Language.Text = "语言";
            // 
            // TSMenuItem_About
            // 
            this.TSMenuItem_About.Name = "TSMenuItem_About";
            this.TSMenuItem_About.Size = new System.Drawing.Size(100, 22);
            this.TSMenuItem_About.Text = "关于";
            // 
            // ImageList_Pause
            // 
            this.ImageList_Pause.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList_Pause.ImageStream")));
            this.ImageList_Pause.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList_Pause.Images.SetKeyName(0, "Pause.png");
            this.ImageList_Pause.Images.SetKeyName(1, "Start.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MainFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.USBtnLanguage);
            this.Controls.Add(this.TLP_All);
            this.Name = "MainFrame";
            this.Text = "Cat.1 配置工具";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 1000, 720);
            this.TLP_All.ResumeLayout(false);
            this.GpB_ProductInfor.ResumeLayout(false);
            this.UTLP_ProductInfor.ResumeLayout(false);
            this.UTLP_ProductInfor.PerformLayout();
            this.TS_ProductInfor.ResumeLayout(false);
            this.TS_ProductInfor.PerformLayout();
            this.TLP_Operation.ResumeLayout(false);
            this.GpB_DataSave.ResumeLayout(false);
            this.TLP_DataSave.ResumeLayout(false);
            this.GpB_CmdSend.ResumeLayout(false);
            this.TLP_CmdSend.ResumeLayout(false);
            this.GpB_ConnectParam.ResumeLayout(false);
            this.TLP_ConnectParam.ResumeLayout(false);
            this.GpB_RealData.ResumeLayout(false);
            this.TLP_RealData.ResumeLayout(false);
            this.GpB_ParamSet.ResumeLayout(false);
            this.TLP_ParamSet.ResumeLayout(false);
            this.TabControlMenu.ResumeLayout(false);
            this.TP_DeviceParam.ResumeLayout(false);
            this.TLP_DeviceParam.ResumeLayout(false);
            this.TLP_SysParam.ResumeLayout(false);
            this.TP_ComParam.ResumeLayout(false);
            this.TLP_ComParam.ResumeLayout(false);
            this.TP_MQTTParam.ResumeLayout(false);
            this.TLP_MQTTParam.ResumeLayout(false);
            this.TP_AlarmParam.ResumeLayout(false);
            this.TLP_AlarmParam.ResumeLayout(false);
            this.TLP_ShockMode.ResumeLayout(false);
            this.TLP_AngleMode.ResumeLayout(false);
            this.TP_GPSParam.ResumeLayout(false);
            this.TLP_GPSParam.ResumeLayout(false);
            this.TP_NetworkParam.ResumeLayout(false);
            this.TLP_NetworkParam.ResumeLayout(false);
            this.TP_SpecialParam.ResumeLayout(false);
            this.TLP_SpecialParam.ResumeLayout(false);
            this.TLP_RunMode.ResumeLayout(false);
            this.uiContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
