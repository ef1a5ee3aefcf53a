/*
 * Lays out the communication and MQTT parameter tabs as grids of labels, fields and set buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using DalriDor;
using Sunny.UI;

namespace Cat1Config
{
    public partial class MainFrame : UIForm
    {
        /// <summary>
        /// Each grid puts labels in column 2, inputs in column 3 and buttons in column 5.
        /// </summary>
        private void InitializeComponentPart3()
        {
            BtnRestoreFactory.Location = new System.Drawing.Point(223, 23);
            BtnRestoreFactory.MinimumSize = new System.Drawing.Size(1, 1);
            BtnRestoreFactory.Name = "BtnRestoreFactory";
            BtnRestoreFactory.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            BtnRestoreFactory.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            BtnRestoreFactory.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            BtnRestoreFactory.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            BtnRestoreFactory.Size = new System.Drawing.Size(84, 30);
            BtnRestoreFactory.Style = Sunny.UI.UIStyle.Red;
            BtnRestoreFactory.TabIndex = 2;
            BtnRestoreFactory.Text = "恢复出厂设置";
            BtnRestoreFactory.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnRestoreFactory.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnReadVersion
            // 
            BtnReadVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnReadVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnReadVersion.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnReadVersion.Location = new System.Drawing.Point(93, 23);
            BtnReadVersion.MinimumSize = new System.Drawing.Size(1, 1);
            BtnReadVersion.Name = "BtnReadVersion";
            BtnReadVersion.Size = new System.Drawing.Size(84, 30);
            BtnReadVersion.TabIndex = 1;
            BtnReadVersion.Text = "查看固件版本";
            BtnReadVersion.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnReadVersion.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnReadParam
            // 
            BtnReadParam.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnReadParam.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnReadParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnReadParam.Location = new System.Drawing.Point(3, 23);
            BtnReadParam.MinimumSize = new System.Drawing.Size(1, 1);
            BtnReadParam.Name = "BtnReadParam";
            BtnReadParam.Size = new System.Drawing.Size(84, 30);
            BtnReadParam.TabIndex = 0;
            BtnReadParam.Text = "读取参数列表";
            BtnReadParam.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnReadParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_ComParam
            // 
            this.TP_ComParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_ComParam.Controls.Add(this.TLP_ComParam);
            this.TP_ComParam.Location = new System.Drawing.Point(121, 0);
            this.TP_ComParam.Name = "TP_ComParam";
            this.TP_ComParam.Size = new System.Drawing.Size(563, 255);
            this.TP_ComParam.TabIndex = 2;
            this.TP_ComParam.Text = "通讯参数";
            // 
            // TLP_ComParam
            // 
            this.TLP_ComParam.ColumnCount = 8;
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComParam.Controls.Add(this.BtnSet_WaitTime_CmdTx, 5, 8);
            this.TLP_ComParam.Controls.Add(this.Line_ComParam, 0, 0);
            this.TLP_ComParam.Controls.Add(this.Label_DNS, 2, 6);
            this.TLP_ComParam.Controls.Add(this.Label_WaitTime_PowerOn, 2, 7);
            this.TLP_ComParam.Controls.Add(this.BtnSet_DNS, 5, 6);
            this.TLP_ComParam.Controls.Add(this.BtnSet_WaitTime_PowerOn, 5, 7);
            this.TLP_ComParam.Controls.Add(this.Label_WaitTime_CmdTx, 2, 8);
            this.TLP_ComParam.Controls.Add(this.TxtDNS, 3, 6);
            this.TLP_ComParam.Controls.Add(this.TxtWaitTime_PowerOn, 3, 7);
            this.TLP_ComParam.Controls.Add(this.TxtWaitTime_CmdTx, 3, 8);
            this.TLP_ComParam.Controls.Add(this.BtnSet_DomainName2, 5, 4);
            this.TLP_ComParam.Controls.Add(this.BtnSet_DomainName, 5, 2);
            this.TLP_ComParam.Controls.Add(this.Label_Server2Enabled, 2, 5);
            this.TLP_ComParam.Controls.Add(this.CbBServer2Enabled, 3, 5);
            this.TLP_ComParam.Controls.Add(this.BtnSet_Server2Enabled, 5, 5);
            this.TLP_ComParam.Controls.Add(this.Label_ServerPort, 2, 2);
            this.TLP_ComParam.Controls.Add(this.TxtServerPort, 3, 2);
            this.TLP_ComParam.Controls.Add(this.Label_DomainName, 2, 1);
            this.TLP_ComParam.Controls.Add(this.TxtDomainName, 3, 1);
            this.TLP_ComParam.Controls.Add(this.Label_ServerPort2, 2, 4);
            this.TLP_ComParam.Controls.Add(this.TxtServerPort2, 3, 4);
            this.TLP_ComParam.Controls.Add(this.Label_DomainName2, 2, 3);
            this.TLP_ComParam.Controls.Add(this.TxtDomainName2, 3, 3);
            this.TLP_ComParam.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLP_ComParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_ComParam.Name = "TLP_ComParam";
            this.TLP_ComParam.RowCount = 10;
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ComParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ComParam.Size = new System.Drawing.Size(563, 255);
            this.TLP_ComParam.TabIndex = 2;
            // 
            // BtnSet_WaitTime_CmdTx
            // 
            BtnSet_WaitTime_CmdTx.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_WaitTime_CmdTx.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_WaitTime_CmdTx.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_WaitTime_CmdTx.Location = new System.Drawing.Point(333, 223);
            BtnSet_WaitTime_CmdTx.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_WaitTime_CmdTx.Name = "BtnSet_WaitTime_CmdTx";
            BtnSet_WaitTime_CmdTx.Radius = 4;
            BtnSet_WaitTime_CmdTx.Size = new System.Drawing.Size(84, 24);
            BtnSet_WaitTime_CmdTx.TabIndex = 13;
            BtnSet_WaitTime_CmdTx.Text = "设置";
            BtnSet_WaitTime_CmdTx.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_WaitTime_CmdTx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_ComParam
            // 
            this.Line_ComParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_ComParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_ComParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_ComParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_ComParam.Location = new System.Drawing.Point(3, 3);
            this.Line_ComParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_ComParam.Name = "Line_ComParam";
            this.TLP_ComParam.SetRowSpan(this.Line_ComParam, 10);
            this.Line_ComParam.Size = new System.Drawing.Size(4, 249);
            this.Line_ComParam.TabIndex = 1;
            this.Line_ComParam.Text = "uiLine1";
            this.Line_ComParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DNS
            // 
            this.Label_DNS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DNS.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_DNS.Location = new System.Drawing.Point(23, 160);
            this.Label_DNS.Name = "Label_DNS";
            this.Label_DNS.Size = new System.Drawing.Size(144, 30);
            this.Label_DNS.TabIndex = 9;
            this.Label_DNS.Text = "DNS：";
            this.Label_DNS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiToolTip1.SetToolTip(this.Label_DNS, "0.0.0.0 表示为自动获取");
            this.Label_DNS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_WaitTime_PowerOn
            // 
            this.Label_WaitTime_PowerOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_WaitTime_PowerOn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_WaitTime_PowerOn.Location = new System.Drawing.Point(23, 190);
            this.Label_WaitTime_PowerOn.Name = "Label_WaitTime_PowerOn";
            this.Label_WaitTime_PowerOn.Size = new System.Drawing.Size(144, 30);
            this.Label_WaitTime_PowerOn.TabIndex = 10;
            this.Label_WaitTime_PowerOn.Text = "模组开机等待时间：";
            this.Label_WaitTime_PowerOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_WaitTime_PowerOn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_DNS
            // 
            this.BtnSet_DNS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_DNS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_DNS.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_DNS.Location = new System.Drawing.Point(333, 163);
            this.BtnSet_DNS.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_DNS.Name = "BtnSet_DNS";
            this.BtnSet_DNS.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_DNS.TabIndex = 9;
            this.BtnSet_DNS.Text = "设置";
            this.BtnSet_DNS.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiToolTip1.SetToolTip(this.BtnSet_DNS, "0.0.0.0 表示为自动获取");
            this.BtnSet_DNS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_WaitTime_PowerOn
            // 
            BtnSet_WaitTime_PowerOn.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_WaitTime_PowerOn.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_WaitTime_PowerOn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_WaitTime_PowerOn.Location = new System.Drawing.Point(333, 193);
            BtnSet_WaitTime_PowerOn.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_WaitTime_PowerOn.Name = "BtnSet_WaitTime_PowerOn";
            BtnSet_WaitTime_PowerOn.Size = new System.Drawing.Size(84, 24);
            BtnSet_WaitTime_PowerOn.TabIndex = 11;
            BtnSet_WaitTime_PowerOn.Text = "设置";
            BtnSet_WaitTime_PowerOn.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_WaitTime_PowerOn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_WaitTime_CmdTx
            // 
            Label_WaitTime_CmdTx.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_WaitTime_CmdTx.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            Label_WaitTime_CmdTx.Location = new System.Drawing.Point(23, 220);
            Label_WaitTime_CmdTx.Name = "Label_WaitTime_CmdTx";
            Label_WaitTime_CmdTx.Size = new System.Drawing.Size(144, 30);
            Label_WaitTime_CmdTx.TabIndex = 21;
            Label_WaitTime_CmdTx.Text = "命令下发等待时间：";
            Label_WaitTime_CmdTx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_WaitTime_CmdTx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDNS
            // 
            TxtDNS.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtDNS.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtDNS.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtDNS.Location = new System.Drawing.Point(174, 165);
            TxtDNS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtDNS.MinimumSize = new System.Drawing.Size(1, 16);
            TxtDNS.Name = "TxtDNS";
            TxtDNS.ShowText = false;
            TxtDNS.Size = new System.Drawing.Size(142, 20);
            TxtDNS.TabIndex = 8;
            TxtDNS.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiToolTip1.SetToolTip(TxtDNS, "0.0.0.0 表示为自动获取");
            TxtDNS.Watermark = "0.0.0.0 表示为自动获取";
            TxtDNS.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtWaitTime_PowerOn
            // 
            TxtWaitTime_PowerOn.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtWaitTime_PowerOn.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtWaitTime_PowerOn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtWaitTime_PowerOn.Location = new System.Drawing.Point(174, 195);
            TxtWaitTime_PowerOn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtWaitTime_PowerOn.MinimumSize = new System.Drawing.Size(1, 16);
            TxtWaitTime_PowerOn.Name = "TxtWaitTime_PowerOn";
            TxtWaitTime_PowerOn.ShowText = false;
            TxtWaitTime_PowerOn.Size = new System.Drawing.Size(142, 20);
            TxtWaitTime_PowerOn.TabIndex = 10;
            TxtWaitTime_PowerOn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtWaitTime_PowerOn.Watermark = "";
            TxtWaitTime_PowerOn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtWaitTime_CmdTx
            // 
            TxtWaitTime_CmdTx.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtWaitTime_CmdTx.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtWaitTime_CmdTx.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtWaitTime_CmdTx.Location = new System.Drawing.Point(174, 225);
            TxtWaitTime_CmdTx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtWaitTime_CmdTx.MinimumSize = new System.Drawing.Size(1, 16);
            TxtWaitTime_CmdTx.Name = "TxtWaitTime_CmdTx";
            TxtWaitTime_CmdTx.ShowText = false;
            TxtWaitTime_CmdTx.Size = new System.Drawing.Size(142, 20);
            TxtWaitTime_CmdTx.TabIndex = 12;
            TxtWaitTime_CmdTx.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtWaitTime_CmdTx.Watermark = "";
            TxtWaitTime_CmdTx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_DomainName2
            // 
            BtnSet_DomainName2.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_DomainName2.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_DomainName2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_DomainName2.Location = new System.Drawing.Point(333, 103);
            BtnSet_DomainName2.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_DomainName2.Name = "BtnSet_DomainName2";
            BtnSet_DomainName2.Size = new System.Drawing.Size(84, 24);
            BtnSet_DomainName2.TabIndex = 5;
            BtnSet_DomainName2.Text = "设置";
            BtnSet_DomainName2.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_DomainName2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_DomainName
            // 
            BtnSet_DomainName.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_DomainName.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_DomainName.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_DomainName.Location = new System.Drawing.Point(333, 43);
            BtnSet_DomainName.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_DomainName.Name = "BtnSet_DomainName";
            BtnSet_DomainName.Size = new System.Drawing.Size(84, 24);
            BtnSet_DomainName.TabIndex = 2;
            BtnSet_DomainName.Text = "设置";
            BtnSet_DomainName.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_DomainName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Server2Enabled
            // 
            Label_Server2Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_Server2Enabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            Label_Server2Enabled.Location = new System.Drawing.Point(23, 130);
            Label_Server2Enabled.Name = "Label_Server2Enabled";
            Label_Server2Enabled.Size = new System.Drawing.Size(144, 30);
            Label_Server2Enabled.TabIndex = 23;
            Label_Server2Enabled.Text = "备份服务器开关：";
            Label_Server2Enabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_Server2Enabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBServer2Enabled
            // 
            this.CbBServer2Enabled.DataSource = null;
            this.CbBServer2Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBServer2Enabled.FillColor = System.Drawing.Color.White;
            this.CbBServer2Enabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBServer2Enabled.Location = new System.Drawing.Point(174, 135);
            this.CbBServer2Enabled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBServer2Enabled.MinimumSize = new System.Drawing.Size(63, 0);
            this.CbBServer2Enabled.Name = "CbBServer2Enabled";
            this.CbBServer2Enabled.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBServer2Enabled.Size = new System.Drawing.Size(142, 20);
            this.CbBServer2Enabled.TabIndex = 6;
            this.CbBServer2Enabled.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBServer2Enabled.Watermark = "";
            this.CbBServer2Enabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Server2Enabled
            // 
            this.BtnSet_Server2Enabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSet_Server2Enabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_Server2Enabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_Server2Enabled.Location = new System.Drawing.Point(333, 133);
            this.BtnSet_Server2Enabled.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnSet_Server2Enabled.Name = "BtnSet_Server2Enabled";
            this.BtnSet_Server2Enabled.Size = new System.Drawing.Size(84, 24);
            this.BtnSet_Server2Enabled.TabIndex = 7;
            this.BtnSet_Server2Enabled.Text = "设置";
            this.BtnSet_Server2Enabled.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_Server2Enabled.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ServerPort
            // 
            this.Label_ServerPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ServerPort.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ServerPort.Location = new System.Drawing.Point(23, 40);
            this.Label_ServerPort.Name = "Label_ServerPort";
            this.Label_ServerPort.Size = new System.Drawing.Size(144, 30);
            this.Label_ServerPort.TabIndex = 7;
            this.Label_ServerPort.Text = "服务器端口：";
            this.Label_ServerPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ServerPort.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtServerPort
            // 
            this.TxtServerPort.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtServerPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtServerPort.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtServerPort.Location = new System.Drawing.Point(174, 45);
            this.TxtServerPort.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtServerPort.MinimumSize = new System.Drawing.Size(1, 16);
            this.TxtServerPort.Name = "TxtServerPort";
            this.TxtServerPort.ShowText = false;
            this.TxtServerPort.Size = new System.Drawing.Size(142, 20);
            this.TxtServerPort.TabIndex = 1;
            this.TxtServerPort.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtServerPort.Watermark = "";
            this.TxtServerPort.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DomainName
            // 
            this.Label_DomainName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_DomainName.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_DomainName.Location = new System.Drawing.Point(23, 10);
            this.Label_DomainName.Name = "Label_DomainName";
            this.Label_DomainName.Size = new System.Drawing.Size(144, 30);
            this.Label_DomainName.TabIndex = 8;
            this.Label_DomainName.Text = "服务器地址：";
            this.Label_DomainName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_DomainName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDomainName
            // 
            TxtDomainName.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtDomainName.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtDomainName.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtDomainName.Location = new System.Drawing.Point(174, 15);
            TxtDomainName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtDomainName.MinimumSize = new System.Drawing.Size(1, 16);
            TxtDomainName.Name = "TxtDomainName";
            TxtDomainName.ShowText = false;
            TxtDomainName.Size = new System.Drawing.Size(142, 20);
            TxtDomainName.TabIndex = 0;
            TxtDomainName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtDomainName.Watermark = "";
            TxtDomainName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ServerPort2
            // 
            Label_ServerPort2.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_ServerPort2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            Label_ServerPort2.Location = new System.Drawing.Point(23, 100);
            Label_ServerPort2.Name = "Label_ServerPort2";
            Label_ServerPort2.Size = new System.Drawing.Size(144, 30);
            Label_ServerPort2.TabIndex = 22;
            Label_ServerPort2.Text = "备份服务器端口：";
            Label_ServerPort2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_ServerPort2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtServerPort2
            // 
            TxtServerPort2.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtServerPort2.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtServerPort2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtServerPort2.Location = new System.Drawing.Point(174, 105);
            TxtServerPort2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtServerPort2.MinimumSize = new System.Drawing.Size(1, 16);
            TxtServerPort2.Name = "TxtServerPort2";
            TxtServerPort2.ShowText = false;
            TxtServerPort2.Size = new System.Drawing.Size(142, 20);
            TxtServerPort2.TabIndex = 4;
            TxtServerPort2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtServerPort2.Watermark = "";
            TxtServerPort2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_DomainName2
            // 
            Label_DomainName2.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_DomainName2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            Label_DomainName2.Location = new System.Drawing.Point(23, 70);
            Label_DomainName2.Name = "Label_DomainName2";
            Label_DomainName2.Size = new System.Drawing.Size(144, 30);
            Label_DomainName2.TabIndex = 6;
            Label_DomainName2.Text = "备份服务器地址：";
            Label_DomainName2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_DomainName2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtDomainName2
            // 
            TxtDomainName2.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtDomainName2.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtDomainName2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtDomainName2.Location = new System.Drawing.Point(174, 75);
            TxtDomainName2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtDomainName2.MinimumSize = new System.Drawing.Size(1, 16);
            TxtDomainName2.Name = "TxtDomainName2";
            TxtDomainName2.ShowText = false;
            TxtDomainName2.Size = new System.Drawing.Size(142, 20);
            TxtDomainName2.TabIndex = 3;
            TxtDomainName2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtDomainName2.Watermark = "";
            TxtDomainName2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_MQTTParam
            // 
            this.TP_MQTTParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_MQTTParam.Controls.Add(this.TLP_MQTTParam);
            this.TP_MQTTParam.Location = new System.Drawing.Point(121, 0);
            this.TP_MQTTParam.Name = "TP_MQTTParam";
            this.TP_MQTTParam.Size = new System.Drawing.Size(563, 255);
            this.TP_MQTTParam.TabIndex = 3;
            this.TP_MQTTParam.Text = "MQTT参数";
            // 
            // TLP_MQTTParam
            // 
            this.TLP_MQTTParam.ColumnCount = 8;
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_MQTTParam.Controls.Add(this.Line_MQTTParam, 0, 0);
            this.TLP_MQTTParam.Controls.Add(this.Label_ClientID_MQTT, 2, 1);
            this.TLP_MQTTParam.Controls.Add(this.Label_Username_MQTT, 2, 2);
            this.TLP_MQTTParam.Controls.Add(this.Label_Password_MQTT, 2, 3);
            this.TLP_MQTTParam.Controls.Add(this.Label_Topic_Pub, 2, 4);
            this.TLP_MQTTParam.Controls.Add(this.Label_Topic_Sub, 2, 6);
            this.TLP_MQTTParam.Controls.Add(this.TxtClientID_MQTT, 3, 1);
            this.TLP_MQTTParam.Controls.Add(this.BtnSet_Username_MQTT, 5, 2);
            this.TLP_MQTTParam.Controls.Add(this.BtnSet_Password_MQTT, 5, 3);
            this.TLP_MQTTParam.Controls.Add(this.BtnSet_Topic_Pub, 5, 4);
            this.TLP_MQTTParam.Controls.Add(this.BtnSet_Topic_Sub, 5, 6);
            this.TLP_MQTTParam.Controls.Add(this.TxtUsername_MQTT, 3, 2);
            this.TLP_MQTTParam.Controls.Add(this.TxtPassword_MQTT, 3, 3);
            this.TLP_MQTTParam.Controls.Add(this.TxtTopic_Pub, 3, 4);
            this.TLP_MQTTParam.Controls.Add(this.TxtTopic_Sub, 3, 6);
            this.TLP_MQTTParam.Controls.Add(this.BtnSet_ClientID_MQTT, 5, 1);
            this.TLP_MQTTParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_MQTTParam.Location = new System.Drawing.Point(0, 0);
            this.TLP_MQTTParam.Name = "TLP_MQTTParam";
            this.TLP_MQTTParam.RowCount = 10;
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_MQTTParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_MQTTParam.Size = new System.Drawing.Size(563, 255);
            this.TLP_MQTTParam.TabIndex = 3;
            // 
            // Line_MQTTParam
            // 
            this.Line_MQTTParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_MQTTParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_MQTTParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_MQTTParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_MQTTParam.Location = new System.Drawing.Point(3, 3);
            this.Line_MQTTParam.MinimumSize = new System.Drawing.Size(1, 1);
            this.Line_MQTTParam.Name = "Line_MQTTParam";
            this.TLP_MQTTParam.SetRowSpan(this.Line_MQTTParam, 10);
            this.Line_MQTTParam.Size = new System.Drawing.Size(4, 249);
            this.Line_MQTTParam.TabIndex = 1;
            this.Line_MQTTParam.Text = "uiLine4";
            this.Line_MQTTParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ClientID_MQTT
            // 
            this.Label_ClientID_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ClientID_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ClientID_MQTT.Location = new System.Drawing.Point(23, 10);
            this.Label_ClientID_MQTT.Name = "Label_ClientID_MQTT";
            this.Label_ClientID_MQTT.Size = new System.Drawing.Size(144, 30);
            this.Label_ClientID_MQTT.TabIndex = 6;
            this.Label_ClientID_MQTT.Text = "MQTT Client ID：";
            this.Label_ClientID_MQTT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ClientID_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Username_MQTT
            // 
            this.Label_Username_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Username_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Username_MQTT.Location = new System.Drawing.Point(23, 40);
            this.Label_Username_MQTT.Name = "Label_Username_MQTT";
            this.Label_Username_MQTT.Size = new System.Drawing.Size(144, 30);
            this.Label_Username_MQTT.TabIndex = 7;
            this.Label_Username_MQTT.Text = "MQTT 用户名称：";
            this.Label_Username_MQTT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Username_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Password_MQTT
            // 
            this.Label_Password_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Password_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Password_MQTT.Location = new System.Drawing.Point(23, 70);
            this.Label_Password_MQTT.Name = "Label_Password_MQTT";
            this.Label_Password_MQTT.Size = new System.Drawing.Size(144, 30);
            this.Label_Password_MQTT.TabIndex = 8;
            this.Label_Password_MQTT.Text = "MQTT 用户密码：";
            this.Label_Password_MQTT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Password_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Topic_Pub
            // 
            this.Label_Topic_Pub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Topic_Pub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Topic_Pub.Location = new System.Drawing.Point(23, 100);
            this.Label_Topic_Pub.Name = "Label_Topic_Pub";
            this.Label_Topic_Pub.Size = new System.Drawing.Size(144, 30);
            this.Label_Topic_Pub.TabIndex = 9;
            this.Label_Topic_Pub.Text = "自定义发布主题：";
            this.Label_Topic_Pub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Topic_Pub.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Topic_Sub
            // 
            this.Label_Topic_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Topic_Sub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Topic_Sub.Location = new System.Drawing.Point(23, 170);
            this.Label_Topic_Sub.Name = "Label_Topic_Sub";
            this.Label_Topic_Sub.Size = new System.Drawing.Size(144, 30);
            this.Label_Topic_Sub.TabIndex = 10;
            this.Label_Topic_Sub.Text = "自定义订阅主题：";
            this.Label_Topic_Sub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Topic_Sub.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtClientID_MQTT
            // 
            TxtClientID_MQTT.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtClientID_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtClientID_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtClientID_MQTT.Location = new System.Drawing.Point(174, 15);
            TxtClientID_MQTT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtClientID_MQTT.MinimumSize = new System.Drawing.Size(1, 16);
            TxtClientID_MQTT.Name = "TxtClientID_MQTT";
            TxtClientID_MQTT.ShowText = false;
            TxtClientID_MQTT.Size = new System.Drawing.Size(242, 20);
            TxtClientID_MQTT.TabIndex = 0;
            TxtClientID_MQTT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtClientID_MQTT.Watermark = "";
            TxtClientID_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Username_MQTT
            // 
            BtnSet_Username_MQTT.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_Username_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_Username_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_Username_MQTT.Location = new System.Drawing.Point(433, 43);
            BtnSet_Username_MQTT.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_Username_MQTT.Name = "BtnSet_Username_MQTT";
            BtnSet_Username_MQTT.Size = new System.Drawing.Size(84, 24);
            BtnSet_Username_MQTT.TabIndex = 3;
            BtnSet_Username_MQTT.Text = "设置";
            BtnSet_Username_MQTT.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_Username_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Password_MQTT
            // 
            BtnSet_Password_MQTT.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_Password_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_Password_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_Password_MQTT.Location = new System.Drawing.Point(433, 73);
            BtnSet_Password_MQTT.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_Password_MQTT.Name = "BtnSet_Password_MQTT";
            BtnSet_Password_MQTT.Size = new System.Drawing.Size(84, 24);
            BtnSet_Password_MQTT.TabIndex = 5;
            BtnSet_Password_MQTT.Text = "设置";
            BtnSet_Password_MQTT.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_Password_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Topic_Pub
            // 
            BtnSet_Topic_Pub.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_Topic_Pub.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_Topic_Pub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_Topic_Pub.Location = new System.Drawing.Point(433, 103);
            BtnSet_Topic_Pub.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_Topic_Pub.Name = "BtnSet_Topic_Pub";
            BtnSet_Topic_Pub.Size = new System.Drawing.Size(84, 24);
            BtnSet_Topic_Pub.TabIndex = 7;
            BtnSet_Topic_Pub.Text = "设置";
            BtnSet_Topic_Pub.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_Topic_Pub.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Topic_Sub
            // 
            BtnSet_Topic_Sub.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_Topic_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_Topic_Sub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            BtnSet_Topic_Sub.Location = new System.Drawing.Point(433, 173);
            BtnSet_Topic_Sub.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_Topic_Sub.Name = "BtnSet_Topic_Sub";
            BtnSet_Topic_Sub.Size = new System.Drawing.Size(84, 24);
            BtnSet_Topic_Sub.TabIndex = 9;
            BtnSet_Topic_Sub.Text = "设置";
            BtnSet_Topic_Sub.TipsFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            BtnSet_Topic_Sub.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtUsername_MQTT
            // 
            TxtUsername_MQTT.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtUsername_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtUsername_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtUsername_MQTT.Location = new System.Drawing.Point(174, 45);
            TxtUsername_MQTT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtUsername_MQTT.MinimumSize = new System.Drawing.Size(1, 16);
            TxtUsername_MQTT.Name = "TxtUsername_MQTT";
            TxtUsername_MQTT.ShowText = false;
            TxtUsername_MQTT.Size = new System.Drawing.Size(242, 20);
            TxtUsername_MQTT.TabIndex = 2;
            TxtUsername_MQTT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtUsername_MQTT.Watermark = "";
            TxtUsername_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtPassword_MQTT
            // 
            TxtPassword_MQTT.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtPassword_MQTT.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtPassword_MQTT.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtPassword_MQTT.Location = new System.Drawing.Point(174, 75);
            TxtPassword_MQTT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtPassword_MQTT.MinimumSize = new System.Drawing.Size(1, 16);
            TxtPassword_MQTT.Name = "TxtPassword_MQTT";
            TxtPassword_MQTT.ShowText = false;
            TxtPassword_MQTT.Size = new System.Drawing.Size(242, 20);
            TxtPassword_MQTT.TabIndex = 4;
            TxtPassword_MQTT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtPassword_MQTT.Watermark = "";
            TxtPassword_MQTT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtTopic_Pub
            // 
            TxtTopic_Pub.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtTopic_Pub.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtTopic_Pub.FillColor = System.Drawing.Color.White;
            TxtTopic_Pub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtTopic_Pub.Location = new System.Drawing.Point(174, 105);
            TxtTopic_Pub.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtTopic_Pub.MinimumSize = new System.Drawing.Size(1, 16);
            TxtTopic_Pub.Name = "TxtTopic_Pub";
            TxtTopic_Pub.Padding = new System.Windows.Forms.Padding(2);
            this.TLP_MQTTParam.SetRowSpan(TxtTopic_Pub, 2);
            TxtTopic_Pub.ShowText = false;
            TxtTopic_Pub.Size = new System.Drawing.Size(242, 60);
            TxtTopic_Pub.Style = Sunny.UI.UIStyle.Custom;
            TxtTopic_Pub.TabIndex = 6;
            TxtTopic_Pub.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtTopic_Pub.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtTopic_Sub
            // 
            TxtTopic_Sub.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtTopic_Sub.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtTopic_Sub.FillColor = System.Drawing.Color.White;
            TxtTopic_Sub.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            TxtTopic_Sub.Location = new System.Drawing.Point(174, 175);
            TxtTopic_Sub.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtTopic_Sub.MinimumSize = new System.Drawing.Size(1, 16);
            TxtTopic_Sub.Name = "TxtTopic_Sub";
            TxtTopic_Sub.Padding = new System.Windows.Forms.Padding(2);
            this.TLP_MQTTParam.SetRowSpan(TxtTopic_Sub, 2);
            TxtTopic_Sub.ShowText = false;
            TxtTopic_Sub.Size = new System.Drawing.Size(242, 60);
        }
    }
}
