namespace Cat1Config {
    public partial class MainFrame : Sunny.UI.UIForm {
        private void InitializeComponentPart4() {
            this.TxtTopic_Sub.Style = Sunny.UI.UIStyle.Custom;
            this.TxtTopic_Sub.TabIndex = 8;
            this.TxtTopic_Sub.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtTopic_Sub.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            //
            // BtnSet_ClientID_MQTT
            //
            this.BtnSet_ClientID_MQTT.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ClientID_MQTT.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ClientID_MQTT.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_ClientID_MQTT.Location = new global::System.Drawing.Point(433, 13);
            this.BtnSet_ClientID_MQTT.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_ClientID_MQTT.Name = "BtnSet_ClientID_MQTT";
            this.BtnSet_ClientID_MQTT.Radius = 4;
            this.BtnSet_ClientID_MQTT.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_ClientID_MQTT.TabIndex = 1;
            this.BtnSet_ClientID_MQTT.Text = "设置";
            this.BtnSet_ClientID_MQTT.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ClientID_MQTT.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_AlarmParam
            // 
            this.TP_AlarmParam.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_AlarmParam.Controls.Add(this.TLP_AlarmParam);
            this.TP_AlarmParam.Location = new global::System.Drawing.Point(121, 0);
            this.TP_AlarmParam.Name = "TP_AlarmParam";
            this.TP_AlarmParam.Size = new global::System.Drawing.Size(563, 255);
            this.TP_AlarmParam.TabIndex = 4;
            this.TP_AlarmParam.Text = "报警参数";
            // 
            // TLP_AlarmParam
            // 
            this.TLP_AlarmParam.ColumnCount = 2;
            this.TLP_AlarmParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_AlarmParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AlarmParam.Controls.Add(this.TLP_ShockMode, 1, 2);
            this.TLP_AlarmParam.Controls.Add(this.Line_AlarmParam, 0, 0);
            this.TLP_AlarmParam.Controls.Add(this.TLP_AngleMode, 1, 1);
            this.TLP_AlarmParam.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TLP_AlarmParam.Location = new global::System.Drawing.Point(0, 0);
            this.TLP_AlarmParam.Name = "TLP_AlarmParam";
            this.TLP_AlarmParam.RowCount = 4;
            this.TLP_AlarmParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_AlarmParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 190F));
            this.TLP_AlarmParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 160F));
            this.TLP_AlarmParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AlarmParam.Size = new global::System.Drawing.Size(563, 255);
            this.TLP_AlarmParam.TabIndex = 6;
            // 
            // TLP_ShockMode
            // 
            this.TLP_ShockMode.ColumnCount = 7;
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ShockMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_ShockMode.Controls.Add(this.Line_ShockMode, 0, 0);
            this.TLP_ShockMode.Controls.Add(this.Label_Threshold_Acc_Shock, 1, 1);
            this.TLP_ShockMode.Controls.Add(this.Label_AlarmDelay_Shock, 1, 2);
            this.TLP_ShockMode.Controls.Add(this.TxtThreshold_Acc_Shock, 2, 1);
            this.TLP_ShockMode.Controls.Add(this.TxtAlarmDelay_Shock, 2, 2);
            this.TLP_ShockMode.Controls.Add(this.BtnSet_Threshold_Acc_Shock, 4, 1);
            this.TLP_ShockMode.Controls.Add(this.BtnSet_AlarmDelay_Shock, 4, 2);
            this.TLP_ShockMode.Controls.Add(this.Label_AlarmCount_Shock, 1, 3);
            this.TLP_ShockMode.Controls.Add(this.TxtAlarmCount_Shock, 2, 3);
            this.TLP_ShockMode.Controls.Add(this.BtnSet_AlarmCount_Shock, 4, 3);
            this.TLP_ShockMode.Controls.Add(this.Label_AlarmInterval_Shock, 1, 4);
            this.TLP_ShockMode.Controls.Add(this.TxtAlarmInterval_Shock, 2, 4);
            this.TLP_ShockMode.Controls.Add(this.BtnSet_AlarmInterval_Shock, 4, 4);
            this.TLP_ShockMode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TLP_ShockMode.Location = new global::System.Drawing.Point(10, 200);
            this.TLP_ShockMode.Margin = new global::System.Windows.Forms.Padding(0);
            this.TLP_ShockMode.Name = "TLP_ShockMode";
            this.TLP_ShockMode.RowCount = 6;
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_ShockMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_ShockMode.Size = new global::System.Drawing.Size(553, 160);
            this.TLP_ShockMode.TabIndex = 35;
            // 
            // Line_ShockMode
            // 
            this.TLP_ShockMode.SetColumnSpan(this.Line_ShockMode, 7);
            this.Line_ShockMode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Line_ShockMode.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_ShockMode.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_ShockMode.Location = new global::System.Drawing.Point(3, 3);
            this.Line_ShockMode.Margin = new global::System.Windows.Forms.Padding(3, 3, 6, 0);
            this.Line_ShockMode.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.Line_ShockMode.Name = "Line_ShockMode";
            this.Line_ShockMode.Size = new global::System.Drawing.Size(544, 27);
            this.Line_ShockMode.TabIndex = 34;
            this.Line_ShockMode.Text = "振动模式";
            this.Line_ShockMode.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_ShockMode.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Threshold_Acc_Shock
            // 
            this.Label_Threshold_Acc_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_Threshold_Acc_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_Threshold_Acc_Shock.Location = new global::System.Drawing.Point(13, 30);
            this.Label_Threshold_Acc_Shock.Name = "Label_Threshold_Acc_Shock";
            this.Label_Threshold_Acc_Shock.Size = new global::System.Drawing.Size(144, 30);
            this.Label_Threshold_Acc_Shock.TabIndex = 30;
            this.Label_Threshold_Acc_Shock.Text = "加速度阈值：";
            this.Label_Threshold_Acc_Shock.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_Threshold_Acc_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmDelay_Shock
            // 
            this.Label_AlarmDelay_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmDelay_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmDelay_Shock.Location = new global::System.Drawing.Point(13, 60);
            this.Label_AlarmDelay_Shock.Name = "Label_AlarmDelay_Shock";
            this.Label_AlarmDelay_Shock.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmDelay_Shock.TabIndex = 31;
            this.Label_AlarmDelay_Shock.Text = "报警单位延时：";
            this.Label_AlarmDelay_Shock.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmDelay_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtThreshold_Acc_Shock
            // 
            this.TxtThreshold_Acc_Shock.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtThreshold_Acc_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtThreshold_Acc_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtThreshold_Acc_Shock.Location = new global::System.Drawing.Point(164, 35);
            this.TxtThreshold_Acc_Shock.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtThreshold_Acc_Shock.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtThreshold_Acc_Shock.Name = "TxtThreshold_Acc_Shock";
            this.TxtThreshold_Acc_Shock.ShowText = false;
            this.TxtThreshold_Acc_Shock.Size = new global::System.Drawing.Size(142, 20);
            this.TxtThreshold_Acc_Shock.TabIndex = 0;
            this.TxtThreshold_Acc_Shock.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtThreshold_Acc_Shock.Watermark = "";
            this.TxtThreshold_Acc_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmDelay_Shock
            // 
            this.TxtAlarmDelay_Shock.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmDelay_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmDelay_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmDelay_Shock.Location = new global::System.Drawing.Point(164, 65);
            this.TxtAlarmDelay_Shock.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmDelay_Shock.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmDelay_Shock.Name = "TxtAlarmDelay_Shock";
            this.TxtAlarmDelay_Shock.Radius = 2;
            this.TxtAlarmDelay_Shock.ShowText = false;
            this.TxtAlarmDelay_Shock.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmDelay_Shock.TabIndex = 2;
            this.TxtAlarmDelay_Shock.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmDelay_Shock.Watermark = "";
            this.TxtAlarmDelay_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Threshold_Acc_Shock
            // 
            this.BtnSet_Threshold_Acc_Shock.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_Threshold_Acc_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_Threshold_Acc_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_Threshold_Acc_Shock.Location = new global::System.Drawing.Point(323, 33);
            this.BtnSet_Threshold_Acc_Shock.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_Threshold_Acc_Shock.Name = "BtnSet_Threshold_Acc_Shock";
            this.BtnSet_Threshold_Acc_Shock.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_Threshold_Acc_Shock.TabIndex = 1;
            this.BtnSet_Threshold_Acc_Shock.Text = "设置";
            this.BtnSet_Threshold_Acc_Shock.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_Threshold_Acc_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmDelay_Shock
            // 
            this.BtnSet_AlarmDelay_Shock.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmDelay_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmDelay_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmDelay_Shock.Location = new global::System.Drawing.Point(323, 63);
            this.BtnSet_AlarmDelay_Shock.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmDelay_Shock.Name = "BtnSet_AlarmDelay_Shock";
            this.BtnSet_AlarmDelay_Shock.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmDelay_Shock.TabIndex = 3;
            this.BtnSet_AlarmDelay_Shock.Text = "设置";
            this.BtnSet_AlarmDelay_Shock.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmDelay_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmCount_Shock
            // 
            this.Label_AlarmCount_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmCount_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmCount_Shock.Location = new global::System.Drawing.Point(13, 90);
            this.Label_AlarmCount_Shock.Name = "Label_AlarmCount_Shock";
            this.Label_AlarmCount_Shock.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmCount_Shock.TabIndex = 32;
            this.Label_AlarmCount_Shock.Text = "报警确认次数：";
            this.Label_AlarmCount_Shock.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmCount_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmCount_Shock
            // 
            this.TxtAlarmCount_Shock.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmCount_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmCount_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmCount_Shock.Location = new global::System.Drawing.Point(164, 95);
            this.TxtAlarmCount_Shock.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmCount_Shock.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmCount_Shock.Name = "TxtAlarmCount_Shock";
            this.TxtAlarmCount_Shock.ShowText = false;
            this.TxtAlarmCount_Shock.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmCount_Shock.TabIndex = 4;
            this.TxtAlarmCount_Shock.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmCount_Shock.Watermark = "";
            this.TxtAlarmCount_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmCount_Shock
            // 
            this.BtnSet_AlarmCount_Shock.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmCount_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmCount_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmCount_Shock.Location = new global::System.Drawing.Point(323, 93);
            this.BtnSet_AlarmCount_Shock.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmCount_Shock.Name = "BtnSet_AlarmCount_Shock";
            this.BtnSet_AlarmCount_Shock.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmCount_Shock.TabIndex = 5;
            this.BtnSet_AlarmCount_Shock.Text = "设置";
            this.BtnSet_AlarmCount_Shock.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmCount_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmInterval_Shock
            // 
            this.Label_AlarmInterval_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmInterval_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmInterval_Shock.Location = new global::System.Drawing.Point(13, 120);
            this.Label_AlarmInterval_Shock.Name = "Label_AlarmInterval_Shock";
            this.Label_AlarmInterval_Shock.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmInterval_Shock.TabIndex = 33;
            this.Label_AlarmInterval_Shock.Text = "报警触发间隔：";
            this.Label_AlarmInterval_Shock.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmInterval_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmInterval_Shock
            // 
            this.TxtAlarmInterval_Shock.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmInterval_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmInterval_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmInterval_Shock.Location = new global::System.Drawing.Point(164, 125);
            this.TxtAlarmInterval_Shock.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmInterval_Shock.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmInterval_Shock.Name = "TxtAlarmInterval_Shock";
            this.TxtAlarmInterval_Shock.Radius = 2;
            this.TxtAlarmInterval_Shock.ShowText = false;
            this.TxtAlarmInterval_Shock.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmInterval_Shock.TabIndex = 6;
            this.TxtAlarmInterval_Shock.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmInterval_Shock.Watermark = "";
            this.TxtAlarmInterval_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmInterval_Shock
            // 
            this.BtnSet_AlarmInterval_Shock.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmInterval_Shock.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmInterval_Shock.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmInterval_Shock.Location = new global::System.Drawing.Point(323, 123);
            this.BtnSet_AlarmInterval_Shock.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmInterval_Shock.Name = "BtnSet_AlarmInterval_Shock";
            this.BtnSet_AlarmInterval_Shock.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmInterval_Shock.TabIndex = 7;
            this.BtnSet_AlarmInterval_Shock.Text = "设置";
            this.BtnSet_AlarmInterval_Shock.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmInterval_Shock.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_AlarmParam
            // 
            this.Line_AlarmParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_AlarmParam.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Line_AlarmParam.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_AlarmParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_AlarmParam.Location = new global::System.Drawing.Point(3, 3);
            this.Line_AlarmParam.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.Line_AlarmParam.Name = "Line_AlarmParam";
            this.TLP_AlarmParam.SetRowSpan(this.Line_AlarmParam, 3);
            this.Line_AlarmParam.Size = new global::System.Drawing.Size(4, 354);
            this.Line_AlarmParam.TabIndex = 1;
            this.Line_AlarmParam.Text = "uiLine5";
            this.Line_AlarmParam.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_AngleMode
            // 
            this.TLP_AngleMode.ColumnCount = 7;
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AngleMode.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AngleMode.Controls.Add(this.Line_AngleMode, 0, 0);
            this.TLP_AngleMode.Controls.Add(this.Label_AlarmAngle_Angle, 1, 1);
            this.TLP_AngleMode.Controls.Add(this.BtnSet_AlarmFrameData_Angle, 4, 3);
            this.TLP_AngleMode.Controls.Add(this.BtnSet_AlarmDelay_Angle, 4, 2);
            this.TLP_AngleMode.Controls.Add(this.TxtAlarmAngle_Angle, 2, 1);
            this.TLP_AngleMode.Controls.Add(this.Label_AlarmFrameData_Angle, 1, 3);
            this.TLP_AngleMode.Controls.Add(this.BtnSet_AlarmAngle_Angle, 4, 1);
            this.TLP_AngleMode.Controls.Add(this.TxtAlarmDelay_Angle, 2, 2);
            this.TLP_AngleMode.Controls.Add(this.Label_AlarmDelay_Angle, 1, 2);
            this.TLP_AngleMode.Controls.Add(this.CbBAlarmFrameData_Angle, 2, 3);
            this.TLP_AngleMode.Controls.Add(this.Label_ReportWhileExitAlarm_Angle, 1, 4);
            this.TLP_AngleMode.Controls.Add(this.CbBReportWhileExitAlarm_Angle, 2, 4);
            this.TLP_AngleMode.Controls.Add(this.BtnSet_ReportWhileExitAlarm_Angle, 4, 4);
            this.TLP_AngleMode.Controls.Add(this.Label_AlarmFrameInterval_Angle, 1, 5);
            this.TLP_AngleMode.Controls.Add(this.TxtAlarmFrameInterval_Angle, 2, 5);
            this.TLP_AngleMode.Controls.Add(this.BtnSet_AlarmFrameInterval_Angle, 4, 5);
            this.TLP_AngleMode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TLP_AngleMode.Location = new global::System.Drawing.Point(10, 10);
            this.TLP_AngleMode.Margin = new global::System.Windows.Forms.Padding(0);
            this.TLP_AngleMode.Name = "TLP_AngleMode";
            this.TLP_AngleMode.RowCount = 7;
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_AngleMode.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AngleMode.Size = new global::System.Drawing.Size(553, 190);
            this.TLP_AngleMode.TabIndex = 34;
            // 
            // Line_AngleMode
            // 
            this.TLP_AngleMode.SetColumnSpan(this.Line_AngleMode, 7);
            this.Line_AngleMode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Line_AngleMode.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Line_AngleMode.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_AngleMode.Location = new global::System.Drawing.Point(3, 3);
            this.Line_AngleMode.Margin = new global::System.Windows.Forms.Padding(3, 3, 6, 0);
            this.Line_AngleMode.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.Line_AngleMode.Name = "Line_AngleMode";
            this.Line_AngleMode.Size = new global::System.Drawing.Size(544, 27);
            this.Line_AngleMode.TabIndex = 28;
            this.Line_AngleMode.Text = "倾斜模式";
            this.Line_AngleMode.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Line_AngleMode.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmAngle_Angle
            // 
            this.Label_AlarmAngle_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmAngle_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmAngle_Angle.Location = new global::System.Drawing.Point(13, 30);
            this.Label_AlarmAngle_Angle.Name = "Label_AlarmAngle_Angle";
            this.Label_AlarmAngle_Angle.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmAngle_Angle.TabIndex = 6;
            this.Label_AlarmAngle_Angle.Text = "报警角度：";
            this.Label_AlarmAngle_Angle.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmAngle_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmFrameData_Angle
            // 
            this.BtnSet_AlarmFrameData_Angle.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmFrameData_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmFrameData_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmFrameData_Angle.Location = new global::System.Drawing.Point(323, 93);
            this.BtnSet_AlarmFrameData_Angle.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmFrameData_Angle.Name = "BtnSet_AlarmFrameData_Angle";
            this.BtnSet_AlarmFrameData_Angle.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmFrameData_Angle.TabIndex = 5;
            this.BtnSet_AlarmFrameData_Angle.Text = "设置";
            this.BtnSet_AlarmFrameData_Angle.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmFrameData_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmDelay_Angle
            // 
            this.BtnSet_AlarmDelay_Angle.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmDelay_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmDelay_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmDelay_Angle.Location = new global::System.Drawing.Point(323, 63);
            this.BtnSet_AlarmDelay_Angle.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmDelay_Angle.Name = "BtnSet_AlarmDelay_Angle";
            this.BtnSet_AlarmDelay_Angle.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmDelay_Angle.TabIndex = 3;
            this.BtnSet_AlarmDelay_Angle.Text = "设置";
            this.BtnSet_AlarmDelay_Angle.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmDelay_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmAngle_Angle
            // 
            this.TxtAlarmAngle_Angle.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmAngle_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmAngle_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmAngle_Angle.Location = new global::System.Drawing.Point(164, 35);
            this.TxtAlarmAngle_Angle.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmAngle_Angle.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmAngle_Angle.Name = "TxtAlarmAngle_Angle";
            this.TxtAlarmAngle_Angle.ShowText = false;
            this.TxtAlarmAngle_Angle.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmAngle_Angle.TabIndex = 0;
            this.TxtAlarmAngle_Angle.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmAngle_Angle.Watermark = "";
            this.TxtAlarmAngle_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmFrameData_Angle
            // 
            this.Label_AlarmFrameData_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmFrameData_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmFrameData_Angle.Location = new global::System.Drawing.Point(13, 90);
            this.Label_AlarmFrameData_Angle.Name = "Label_AlarmFrameData_Angle";
            this.Label_AlarmFrameData_Angle.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmFrameData_Angle.TabIndex = 8;
            this.Label_AlarmFrameData_Angle.Text = "报警帧数据：";
            this.Label_AlarmFrameData_Angle.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmFrameData_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmAngle_Angle
            // 
            this.BtnSet_AlarmAngle_Angle.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmAngle_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmAngle_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmAngle_Angle.Location = new global::System.Drawing.Point(323, 33);
            this.BtnSet_AlarmAngle_Angle.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmAngle_Angle.Name = "BtnSet_AlarmAngle_Angle";
            this.BtnSet_AlarmAngle_Angle.Radius = 4;
            this.BtnSet_AlarmAngle_Angle.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmAngle_Angle.TabIndex = 1;
            this.BtnSet_AlarmAngle_Angle.Text = "设置";
            this.BtnSet_AlarmAngle_Angle.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmAngle_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmDelay_Angle
            // 
            this.TxtAlarmDelay_Angle.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmDelay_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmDelay_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmDelay_Angle.Location = new global::System.Drawing.Point(164, 65);
            this.TxtAlarmDelay_Angle.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmDelay_Angle.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmDelay_Angle.Name = "TxtAlarmDelay_Angle";
            this.TxtAlarmDelay_Angle.ShowText = false;
            this.TxtAlarmDelay_Angle.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmDelay_Angle.TabIndex = 2;
            this.TxtAlarmDelay_Angle.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmDelay_Angle.Watermark = "";
            this.TxtAlarmDelay_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmDelay_Angle
            // 
            this.Label_AlarmDelay_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmDelay_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmDelay_Angle.Location = new global::System.Drawing.Point(13, 60);
            this.Label_AlarmDelay_Angle.Name = "Label_AlarmDelay_Angle";
            this.Label_AlarmDelay_Angle.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmDelay_Angle.TabIndex = 7;
            this.Label_AlarmDelay_Angle.Text = "报警延时时间：";
            this.Label_AlarmDelay_Angle.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmDelay_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBAlarmFrameData_Angle
            // 
            this.CbBAlarmFrameData_Angle.DataSource = null;
            this.CbBAlarmFrameData_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.CbBAlarmFrameData_Angle.FillColor = global::System.Drawing.Color.White;
            this.CbBAlarmFrameData_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBAlarmFrameData_Angle.Location = new global::System.Drawing.Point(164, 95);
            this.CbBAlarmFrameData_Angle.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBAlarmFrameData_Angle.MinimumSize = new global::System.Drawing.Size(63, 0);
            this.CbBAlarmFrameData_Angle.Name = "CbBAlarmFrameData_Angle";
            this.CbBAlarmFrameData_Angle.Padding = new global::System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBAlarmFrameData_Angle.Size = new global::System.Drawing.Size(142, 20);
            this.CbBAlarmFrameData_Angle.TabIndex = 4;
            this.CbBAlarmFrameData_Angle.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBAlarmFrameData_Angle.Watermark = "";
            this.CbBAlarmFrameData_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ReportWhileExitAlarm_Angle
            // 
            this.Label_ReportWhileExitAlarm_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_ReportWhileExitAlarm_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_ReportWhileExitAlarm_Angle.Location = new global::System.Drawing.Point(13, 120);
            this.Label_ReportWhileExitAlarm_Angle.Name = "Label_ReportWhileExitAlarm_Angle";
            this.Label_ReportWhileExitAlarm_Angle.Size = new global::System.Drawing.Size(144, 30);
            this.Label_ReportWhileExitAlarm_Angle.TabIndex = 9;
            this.Label_ReportWhileExitAlarm_Angle.Text = "退出报警上报：";
            this.Label_ReportWhileExitAlarm_Angle.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_ReportWhileExitAlarm_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBReportWhileExitAlarm_Angle
            // 
            this.CbBReportWhileExitAlarm_Angle.DataSource = null;
            this.CbBReportWhileExitAlarm_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.CbBReportWhileExitAlarm_Angle.FillColor = global::System.Drawing.Color.White;
            this.CbBReportWhileExitAlarm_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.CbBReportWhileExitAlarm_Angle.Location = new global::System.Drawing.Point(164, 125);
            this.CbBReportWhileExitAlarm_Angle.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbBReportWhileExitAlarm_Angle.MinimumSize = new global::System.Drawing.Size(63, 0);
            this.CbBReportWhileExitAlarm_Angle.Name = "CbBReportWhileExitAlarm_Angle";
            this.CbBReportWhileExitAlarm_Angle.Padding = new global::System.Windows.Forms.Padding(0, 0, 30, 2);
            this.CbBReportWhileExitAlarm_Angle.Size = new global::System.Drawing.Size(142, 20);
            this.CbBReportWhileExitAlarm_Angle.TabIndex = 6;
            this.CbBReportWhileExitAlarm_Angle.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.CbBReportWhileExitAlarm_Angle.Watermark = "";
            this.CbBReportWhileExitAlarm_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ReportWhileExitAlarm_Angle
            // 
            this.BtnSet_ReportWhileExitAlarm_Angle.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_ReportWhileExitAlarm_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_ReportWhileExitAlarm_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_ReportWhileExitAlarm_Angle.Location = new global::System.Drawing.Point(323, 123);
            this.BtnSet_ReportWhileExitAlarm_Angle.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_ReportWhileExitAlarm_Angle.Name = "BtnSet_ReportWhileExitAlarm_Angle";
            this.BtnSet_ReportWhileExitAlarm_Angle.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_ReportWhileExitAlarm_Angle.TabIndex = 7;
            this.BtnSet_ReportWhileExitAlarm_Angle.Text = "设置";
            this.BtnSet_ReportWhileExitAlarm_Angle.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_ReportWhileExitAlarm_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmFrameInterval_Angle
            // 
            this.Label_AlarmFrameInterval_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_AlarmFrameInterval_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_AlarmFrameInterval_Angle.Location = new global::System.Drawing.Point(13, 150);
            this.Label_AlarmFrameInterval_Angle.Name = "Label_AlarmFrameInterval_Angle";
            this.Label_AlarmFrameInterval_Angle.Size = new global::System.Drawing.Size(144, 30);
            this.Label_AlarmFrameInterval_Angle.TabIndex = 10;
            this.Label_AlarmFrameInterval_Angle.Text = "报警帧间隔：";
            this.Label_AlarmFrameInterval_Angle.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_AlarmFrameInterval_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmFrameInterval_Angle
            // 
            this.TxtAlarmFrameInterval_Angle.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtAlarmFrameInterval_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtAlarmFrameInterval_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtAlarmFrameInterval_Angle.Location = new global::System.Drawing.Point(164, 155);
            this.TxtAlarmFrameInterval_Angle.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TxtAlarmFrameInterval_Angle.MinimumSize = new global::System.Drawing.Size(1, 16);
            this.TxtAlarmFrameInterval_Angle.Name = "TxtAlarmFrameInterval_Angle";
            this.TxtAlarmFrameInterval_Angle.ShowText = false;
            this.TxtAlarmFrameInterval_Angle.Size = new global::System.Drawing.Size(142, 20);
            this.TxtAlarmFrameInterval_Angle.TabIndex = 8;
            this.TxtAlarmFrameInterval_Angle.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.TxtAlarmFrameInterval_Angle.Watermark = "";
            this.TxtAlarmFrameInterval_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmFrameInterval_Angle
            // 
            this.BtnSet_AlarmFrameInterval_Angle.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_AlarmFrameInterval_Angle.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_AlarmFrameInterval_Angle.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_AlarmFrameInterval_Angle.Location = new global::System.Drawing.Point(323, 153);
            this.BtnSet_AlarmFrameInterval_Angle.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_AlarmFrameInterval_Angle.Name = "BtnSet_AlarmFrameInterval_Angle";
            this.BtnSet_AlarmFrameInterval_Angle.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_AlarmFrameInterval_Angle.TabIndex = 9;
            this.BtnSet_AlarmFrameInterval_Angle.Text = "设置";
            this.BtnSet_AlarmFrameInterval_Angle.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_AlarmFrameInterval_Angle.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TP_GPSParam
            // 
            this.TP_GPSParam.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TP_GPSParam.Controls.Add(this.TLP_GPSParam);
            this.TP_GPSParam.Location = new global::System.Drawing.Point(121, 0);
            this.TP_GPSParam.Name = "TP_GPSParam";
            this.TP_GPSParam.Size = new global::System.Drawing.Size(563, 255);
            this.TP_GPSParam.TabIndex = 5;
            this.TP_GPSParam.Text = "定位功能";
            // 
            // TLP_GPSParam
            // 
            this.TLP_GPSParam.ColumnCount = 8;
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 90F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_GPSParam.Controls.Add(this.Line_GPSParam, 0, 0);
            this.TLP_GPSParam.Controls.Add(this.Label_GPSEnable, 2, 1);
            this.TLP_GPSParam.Controls.Add(this.Label_GPSInterval, 2, 2);
            this.TLP_GPSParam.Controls.Add(this.BtnSet_GPSInterval, 5, 2);
            this.TLP_GPSParam.Controls.Add(this.TxtGPSInterval, 3, 2);
            this.TLP_GPSParam.Controls.Add(this.BtnSet_GPSEnable, 5, 1);
            this.TLP_GPSParam.Controls.Add(this.CbBGPSEnable, 3, 1);
            this.TLP_GPSParam.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TLP_GPSParam.Location = new global::System.Drawing.Point(0, 0);
            this.TLP_GPSParam.Name = "TLP_GPSParam";
            this.TLP_GPSParam.RowCount = 8;
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP_GPSParam.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_GPSParam.Size = new global::System.Drawing.Size(563, 255);
            this.TLP_GPSParam.TabIndex = 4;
            // 
            // Line_GPSParam
            // 
            this.Line_GPSParam.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.Line_GPSParam.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Line_GPSParam.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Line_GPSParam.LineDashStyle = Sunny.UI.UILineDashStyle.Dot;
            this.Line_GPSParam.Location = new global::System.Drawing.Point(3, 3);
            this.Line_GPSParam.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.Line_GPSParam.Name = "Line_GPSParam";
            this.TLP_GPSParam.SetRowSpan(this.Line_GPSParam, 8);
            this.Line_GPSParam.Size = new global::System.Drawing.Size(4, 249);
            this.Line_GPSParam.TabIndex = 1;
            this.Line_GPSParam.Text = "uiLine6";
            this.Line_GPSParam.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_GPSEnable
            // 
            this.Label_GPSEnable.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_GPSEnable.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_GPSEnable.Location = new global::System.Drawing.Point(23, 10);
            this.Label_GPSEnable.Name = "Label_GPSEnable";
            this.Label_GPSEnable.Size = new global::System.Drawing.Size(144, 30);
            this.Label_GPSEnable.TabIndex = 6;
            this.Label_GPSEnable.Text = "定位功能(需硬件支持)：";
            this.Label_GPSEnable.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_GPSEnable.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_GPSInterval
            // 
            this.Label_GPSInterval.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Label_GPSInterval.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.Label_GPSInterval.Location = new global::System.Drawing.Point(23, 40);
            this.Label_GPSInterval.Name = "Label_GPSInterval";
            this.Label_GPSInterval.Size = new global::System.Drawing.Size(144, 30);
            this.Label_GPSInterval.TabIndex = 7;
            this.Label_GPSInterval.Text = "定位时间间隔(s)：";
            this.Label_GPSInterval.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Label_GPSInterval.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_GPSInterval
            // 
            this.BtnSet_GPSInterval.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.BtnSet_GPSInterval.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.BtnSet_GPSInterval.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.BtnSet_GPSInterval.Location = new global::System.Drawing.Point(333, 43);
            this.BtnSet_GPSInterval.MinimumSize = new global::System.Drawing.Size(1, 1);
            this.BtnSet_GPSInterval.Name = "BtnSet_GPSInterval";
            this.BtnSet_GPSInterval.Size = new global::System.Drawing.Size(84, 24);
            this.BtnSet_GPSInterval.TabIndex = 3;
            this.BtnSet_GPSInterval.Text = "设置";
            this.BtnSet_GPSInterval.TipsFont = new global::System.Drawing.Font("Microsoft YaHei UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSet_GPSInterval.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtGPSInterval
            // 
            this.TxtGPSInterval.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.TxtGPSInterval.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TxtGPSInterval.Font = new global::System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TxtGPSInterval.Location = new global::System.Drawing.Point(174, 45);
        }
    }
}
