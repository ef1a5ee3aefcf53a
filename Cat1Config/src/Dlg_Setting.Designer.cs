using Sunny.UI;
namespace Cat1Config
{
    partial class Dlg_Setting
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TLP_AlarmParam;
        private UILine Line_AngleMode;
        private UILine Line_AlarmParam;
        private UILabel Label_AlarmAngle_Angle;
        private UILabel Label_AlarmDelay_Angle;
        private UILabel Label_AlarmFrameData_Angle;
        private UITextBox TxtAlarmAngle_Angle;
        private UIButton BtnSet_AlarmDelay_Angle;
        private UIButton BtnSet_AlarmFrameData_Angle;
        private UITextBox TxtAlarmDelay_Angle;
        private UIButton BtnSet_AlarmAngle_Angle;
        private UILabel Label_ReportWhileExitAlarm_Angle;
        private UILabel Label_AlarmFrameInterval_Angle;
        private UITextBox TxtAlarmFrameInterval_Angle;
        private UIButton BtnSet_ReportWhileExitAlarm_Angle;
        private UIButton BtnSet_AlarmFrameInterval_Angle;
        private UILabel Label_Threshold_Acc_Shock;
        private UILabel Label_AlarmDelay_Shock;
        private UILabel Label_AlarmCount_Shock;
        private UILabel Label_AlarmInterval_Shock;
        private UITextBox TxtThreshold_Acc_Shock;
        private UITextBox TxtAlarmDelay_Shock;
        private UITextBox TxtAlarmCount_Shock;
        private UITextBox TxtAlarmInterval_Shock;
        private UIButton BtnSet_Threshold_Acc_Shock;
        private UIButton BtnSet_AlarmDelay_Shock;
        private UIButton BtnSet_AlarmCount_Shock;
        private UIButton BtnSet_AlarmInterval_Shock;
        private UIComboBox CbBAlarmFrameData_Angle;
        private UIComboBox CbBReportWhileExitAlarm_Angle;
        private System.Windows.Forms.TableLayoutPanel TLP_AngleMode;
        private System.Windows.Forms.TableLayoutPanel TLP_ShockMode;
        private UILine Line_ShockMode;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TLP_AlarmParam = new System.Windows.Forms.TableLayoutPanel();
            TLP_ShockMode = new System.Windows.Forms.TableLayoutPanel();
            Line_ShockMode = new UILine();
            Label_Threshold_Acc_Shock = new UILabel();
            Label_AlarmDelay_Shock = new UILabel();
            TxtThreshold_Acc_Shock = new UITextBox();
            TxtAlarmDelay_Shock = new UITextBox();
            BtnSet_Threshold_Acc_Shock = new UIButton();
            BtnSet_AlarmDelay_Shock = new UIButton();
            Label_AlarmCount_Shock = new UILabel();
            TxtAlarmCount_Shock = new UITextBox();
            BtnSet_AlarmCount_Shock = new UIButton();
            Label_AlarmInterval_Shock = new UILabel();
            TxtAlarmInterval_Shock = new UITextBox();
            BtnSet_AlarmInterval_Shock = new UIButton();
            Line_AlarmParam = new UILine();
            TLP_AngleMode = new System.Windows.Forms.TableLayoutPanel();
            Line_AngleMode = new UILine();
            Label_AlarmAngle_Angle = new UILabel();
            BtnSet_AlarmFrameData_Angle = new UIButton();
            BtnSet_AlarmDelay_Angle = new UIButton();
            TxtAlarmAngle_Angle = new UITextBox();
            Label_AlarmFrameData_Angle = new UILabel();
            BtnSet_AlarmAngle_Angle = new UIButton();
            TxtAlarmDelay_Angle = new UITextBox();
            Label_AlarmDelay_Angle = new UILabel();
            CbBAlarmFrameData_Angle = new UIComboBox();
            Label_ReportWhileExitAlarm_Angle = new UILabel();
            CbBReportWhileExitAlarm_Angle = new UIComboBox();
            BtnSet_ReportWhileExitAlarm_Angle = new UIButton();
            Label_AlarmFrameInterval_Angle = new UILabel();
            TxtAlarmFrameInterval_Angle = new UITextBox();
            BtnSet_AlarmFrameInterval_Angle = new UIButton();
            TLP_AlarmParam.SuspendLayout();
            TLP_ShockMode.SuspendLayout();
            TLP_AngleMode.SuspendLayout();
            SuspendLayout();
            // 
            // TLP_AlarmParam
            // 
            TLP_AlarmParam.ColumnCount = 2;
            TLP_AlarmParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_AlarmParam.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_AlarmParam.Controls.Add(TLP_ShockMode, 1, 2);
            TLP_AlarmParam.Controls.Add(Line_AlarmParam, 0, 0);
            TLP_AlarmParam.Controls.Add(TLP_AngleMode, 1, 1);
            TLP_AlarmParam.Dock = System.Windows.Forms.DockStyle.Fill;
            TLP_AlarmParam.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            TLP_AlarmParam.Location = new System.Drawing.Point(0, 35);
            TLP_AlarmParam.Name = "TLP_AlarmParam";
            TLP_AlarmParam.RowCount = 4;
            TLP_AlarmParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_AlarmParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            TLP_AlarmParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            TLP_AlarmParam.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_AlarmParam.Size = new System.Drawing.Size(800, 415);
            TLP_AlarmParam.TabIndex = 5;
            // 
            // TLP_ShockMode
            // 
            TLP_ShockMode.ColumnCount = 7;
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_ShockMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_ShockMode.Controls.Add(Line_ShockMode, 0, 0);
            TLP_ShockMode.Controls.Add(Label_Threshold_Acc_Shock, 1, 1);
            TLP_ShockMode.Controls.Add(Label_AlarmDelay_Shock, 1, 2);
            TLP_ShockMode.Controls.Add(TxtThreshold_Acc_Shock, 2, 1);
            TLP_ShockMode.Controls.Add(TxtAlarmDelay_Shock, 2, 2);
            TLP_ShockMode.Controls.Add(BtnSet_Threshold_Acc_Shock, 4, 1);
            TLP_ShockMode.Controls.Add(BtnSet_AlarmDelay_Shock, 4, 2);
            TLP_ShockMode.Controls.Add(Label_AlarmCount_Shock, 1, 3);
            TLP_ShockMode.Controls.Add(TxtAlarmCount_Shock, 2, 3);
            TLP_ShockMode.Controls.Add(BtnSet_AlarmCount_Shock, 4, 3);
            TLP_ShockMode.Controls.Add(Label_AlarmInterval_Shock, 1, 4);
            TLP_ShockMode.Controls.Add(TxtAlarmInterval_Shock, 2, 4);
            TLP_ShockMode.Controls.Add(BtnSet_AlarmInterval_Shock, 4, 4);
            TLP_ShockMode.Dock = System.Windows.Forms.DockStyle.Fill;
            TLP_ShockMode.Location = new System.Drawing.Point(10, 200);
            TLP_ShockMode.Margin = new System.Windows.Forms.Padding(0);
            TLP_ShockMode.Name = "TLP_ShockMode";
            TLP_ShockMode.RowCount = 6;
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_ShockMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_ShockMode.Size = new System.Drawing.Size(790, 160);
            TLP_ShockMode.TabIndex = 35;
            // 
            // Line_ShockMode
            // 
            TLP_ShockMode.SetColumnSpan(Line_ShockMode, 7);
            Line_ShockMode.Dock = System.Windows.Forms.DockStyle.Fill;
            Line_ShockMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            Line_ShockMode.LineDashStyle = UILineDashStyle.Dot;
            Line_ShockMode.Location = new System.Drawing.Point(3, 3);
            Line_ShockMode.Margin = new System.Windows.Forms.Padding(3, 3, 6, 0);
            Line_ShockMode.MinimumSize = new System.Drawing.Size(1, 1);
            Line_ShockMode.Name = "Line_ShockMode";
            Line_ShockMode.Size = new System.Drawing.Size(781, 27);
            Line_ShockMode.TabIndex = 34;
            Line_ShockMode.Text = "振动模式";
            Line_ShockMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Line_ShockMode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_Threshold_Acc_Shock
            // 
            Label_Threshold_Acc_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_Threshold_Acc_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_Threshold_Acc_Shock.Location = new System.Drawing.Point(13, 30);
            Label_Threshold_Acc_Shock.Name = "Label_Threshold_Acc_Shock";
            Label_Threshold_Acc_Shock.Size = new System.Drawing.Size(144, 30);
            Label_Threshold_Acc_Shock.TabIndex = 30;
            Label_Threshold_Acc_Shock.Text = "加速度阈值：";
            Label_Threshold_Acc_Shock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_Threshold_Acc_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmDelay_Shock
            // 
            Label_AlarmDelay_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmDelay_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmDelay_Shock.Location = new System.Drawing.Point(13, 60);
            Label_AlarmDelay_Shock.Name = "Label_AlarmDelay_Shock";
            Label_AlarmDelay_Shock.Size = new System.Drawing.Size(144, 30);
            Label_AlarmDelay_Shock.TabIndex = 31;
            Label_AlarmDelay_Shock.Text = "报警单位延时：";
            Label_AlarmDelay_Shock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmDelay_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtThreshold_Acc_Shock
            // 
            TxtThreshold_Acc_Shock.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtThreshold_Acc_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtThreshold_Acc_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtThreshold_Acc_Shock.Location = new System.Drawing.Point(164, 35);
            TxtThreshold_Acc_Shock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtThreshold_Acc_Shock.MinimumSize = new System.Drawing.Size(1, 16);
            TxtThreshold_Acc_Shock.Name = "TxtThreshold_Acc_Shock";
            TxtThreshold_Acc_Shock.ShowText = false;
            TxtThreshold_Acc_Shock.Size = new System.Drawing.Size(142, 20);
            TxtThreshold_Acc_Shock.TabIndex = 0;
            TxtThreshold_Acc_Shock.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtThreshold_Acc_Shock.Watermark = "";
            TxtThreshold_Acc_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmDelay_Shock
            // 
            TxtAlarmDelay_Shock.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmDelay_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmDelay_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmDelay_Shock.Location = new System.Drawing.Point(164, 65);
            TxtAlarmDelay_Shock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmDelay_Shock.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmDelay_Shock.Name = "TxtAlarmDelay_Shock";
            TxtAlarmDelay_Shock.Radius = 2;
            TxtAlarmDelay_Shock.ShowText = false;
            TxtAlarmDelay_Shock.Size = new System.Drawing.Size(142, 20);
            TxtAlarmDelay_Shock.TabIndex = 2;
            TxtAlarmDelay_Shock.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmDelay_Shock.Watermark = "";
            TxtAlarmDelay_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_Threshold_Acc_Shock
            // 
            BtnSet_Threshold_Acc_Shock.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_Threshold_Acc_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_Threshold_Acc_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_Threshold_Acc_Shock.Location = new System.Drawing.Point(323, 33);
            BtnSet_Threshold_Acc_Shock.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_Threshold_Acc_Shock.Name = "BtnSet_Threshold_Acc_Shock";
            BtnSet_Threshold_Acc_Shock.Size = new System.Drawing.Size(84, 24);
            BtnSet_Threshold_Acc_Shock.TabIndex = 1;
            BtnSet_Threshold_Acc_Shock.Text = "设置";
            BtnSet_Threshold_Acc_Shock.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_Threshold_Acc_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmDelay_Shock
            // 
            BtnSet_AlarmDelay_Shock.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmDelay_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmDelay_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmDelay_Shock.Location = new System.Drawing.Point(323, 63);
            BtnSet_AlarmDelay_Shock.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmDelay_Shock.Name = "BtnSet_AlarmDelay_Shock";
            BtnSet_AlarmDelay_Shock.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmDelay_Shock.TabIndex = 3;
            BtnSet_AlarmDelay_Shock.Text = "设置";
            BtnSet_AlarmDelay_Shock.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmDelay_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmCount_Shock
            // 
            Label_AlarmCount_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmCount_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmCount_Shock.Location = new System.Drawing.Point(13, 90);
            Label_AlarmCount_Shock.Name = "Label_AlarmCount_Shock";
            Label_AlarmCount_Shock.Size = new System.Drawing.Size(144, 30);
            Label_AlarmCount_Shock.TabIndex = 32;
            Label_AlarmCount_Shock.Text = "报警确认次数：";
            Label_AlarmCount_Shock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmCount_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmCount_Shock
            // 
            TxtAlarmCount_Shock.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmCount_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmCount_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmCount_Shock.Location = new System.Drawing.Point(164, 95);
            TxtAlarmCount_Shock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmCount_Shock.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmCount_Shock.Name = "TxtAlarmCount_Shock";
            TxtAlarmCount_Shock.ShowText = false;
            TxtAlarmCount_Shock.Size = new System.Drawing.Size(142, 20);
            TxtAlarmCount_Shock.TabIndex = 4;
            TxtAlarmCount_Shock.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmCount_Shock.Watermark = "";
            TxtAlarmCount_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmCount_Shock
            // 
            BtnSet_AlarmCount_Shock.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmCount_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmCount_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmCount_Shock.Location = new System.Drawing.Point(323, 93);
            BtnSet_AlarmCount_Shock.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmCount_Shock.Name = "BtnSet_AlarmCount_Shock";
            BtnSet_AlarmCount_Shock.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmCount_Shock.TabIndex = 5;
            BtnSet_AlarmCount_Shock.Text = "设置";
            BtnSet_AlarmCount_Shock.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmCount_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmInterval_Shock
            // 
            Label_AlarmInterval_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmInterval_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmInterval_Shock.Location = new System.Drawing.Point(13, 120);
            Label_AlarmInterval_Shock.Name = "Label_AlarmInterval_Shock";
            Label_AlarmInterval_Shock.Size = new System.Drawing.Size(144, 30);
            Label_AlarmInterval_Shock.TabIndex = 33;
            Label_AlarmInterval_Shock.Text = "报警触发间隔：";
            Label_AlarmInterval_Shock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmInterval_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmInterval_Shock
            // 
            TxtAlarmInterval_Shock.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmInterval_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmInterval_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmInterval_Shock.Location = new System.Drawing.Point(164, 125);
            TxtAlarmInterval_Shock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmInterval_Shock.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmInterval_Shock.Name = "TxtAlarmInterval_Shock";
            TxtAlarmInterval_Shock.Radius = 2;
            TxtAlarmInterval_Shock.ShowText = false;
            TxtAlarmInterval_Shock.Size = new System.Drawing.Size(142, 20);
            TxtAlarmInterval_Shock.TabIndex = 6;
            TxtAlarmInterval_Shock.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmInterval_Shock.Watermark = "";
            TxtAlarmInterval_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmInterval_Shock
            // 
            BtnSet_AlarmInterval_Shock.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmInterval_Shock.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmInterval_Shock.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmInterval_Shock.Location = new System.Drawing.Point(323, 123);
            BtnSet_AlarmInterval_Shock.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmInterval_Shock.Name = "BtnSet_AlarmInterval_Shock";
            BtnSet_AlarmInterval_Shock.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmInterval_Shock.TabIndex = 7;
            BtnSet_AlarmInterval_Shock.Text = "设置";
            BtnSet_AlarmInterval_Shock.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmInterval_Shock.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Line_AlarmParam
            // 
            Line_AlarmParam.Direction = UILine.LineDirection.Vertical;
            Line_AlarmParam.Dock = System.Windows.Forms.DockStyle.Fill;
            Line_AlarmParam.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Line_AlarmParam.LineDashStyle = UILineDashStyle.Dot;
            Line_AlarmParam.Location = new System.Drawing.Point(3, 3);
            Line_AlarmParam.MinimumSize = new System.Drawing.Size(1, 1);
            Line_AlarmParam.Name = "Line_AlarmParam";
            TLP_AlarmParam.SetRowSpan(Line_AlarmParam, 3);
            Line_AlarmParam.Size = new System.Drawing.Size(4, 354);
            Line_AlarmParam.TabIndex = 1;
            Line_AlarmParam.Text = "uiLine5";
            Line_AlarmParam.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TLP_AngleMode
            // 
            TLP_AngleMode.ColumnCount = 7;
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_AngleMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TLP_AngleMode.Controls.Add(Line_AngleMode, 0, 0);
            TLP_AngleMode.Controls.Add(Label_AlarmAngle_Angle, 1, 1);
            TLP_AngleMode.Controls.Add(BtnSet_AlarmFrameData_Angle, 4, 3);
            TLP_AngleMode.Controls.Add(BtnSet_AlarmDelay_Angle, 4, 2);
            TLP_AngleMode.Controls.Add(TxtAlarmAngle_Angle, 2, 1);
            TLP_AngleMode.Controls.Add(Label_AlarmFrameData_Angle, 1, 3);
            TLP_AngleMode.Controls.Add(BtnSet_AlarmAngle_Angle, 4, 1);
            TLP_AngleMode.Controls.Add(TxtAlarmDelay_Angle, 2, 2);
            TLP_AngleMode.Controls.Add(Label_AlarmDelay_Angle, 1, 2);
            TLP_AngleMode.Controls.Add(CbBAlarmFrameData_Angle, 2, 3);
            TLP_AngleMode.Controls.Add(Label_ReportWhileExitAlarm_Angle, 1, 4);
            TLP_AngleMode.Controls.Add(CbBReportWhileExitAlarm_Angle, 2, 4);
            TLP_AngleMode.Controls.Add(BtnSet_ReportWhileExitAlarm_Angle, 4, 4);
            TLP_AngleMode.Controls.Add(Label_AlarmFrameInterval_Angle, 1, 5);
            TLP_AngleMode.Controls.Add(TxtAlarmFrameInterval_Angle, 2, 5);
            TLP_AngleMode.Controls.Add(BtnSet_AlarmFrameInterval_Angle, 4, 5);
            TLP_AngleMode.Dock = System.Windows.Forms.DockStyle.Fill;
            TLP_AngleMode.Location = new System.Drawing.Point(10, 10);
            TLP_AngleMode.Margin = new System.Windows.Forms.Padding(0);
            TLP_AngleMode.Name = "TLP_AngleMode";
            TLP_AngleMode.RowCount = 7;
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            TLP_AngleMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TLP_AngleMode.Size = new System.Drawing.Size(790, 190);
            TLP_AngleMode.TabIndex = 34;
            // 
            // Line_AngleMode
            // 
            TLP_AngleMode.SetColumnSpan(Line_AngleMode, 7);
            Line_AngleMode.Dock = System.Windows.Forms.DockStyle.Fill;
            Line_AngleMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            Line_AngleMode.LineDashStyle = UILineDashStyle.Dot;
            Line_AngleMode.Location = new System.Drawing.Point(3, 3);
            Line_AngleMode.Margin = new System.Windows.Forms.Padding(3, 3, 6, 0);
            Line_AngleMode.MinimumSize = new System.Drawing.Size(1, 1);
            Line_AngleMode.Name = "Line_AngleMode";
            Line_AngleMode.Size = new System.Drawing.Size(781, 27);
            Line_AngleMode.TabIndex = 28;
            Line_AngleMode.Text = "角度模式";
            Line_AngleMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Line_AngleMode.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmAngle_Angle
            // 
            Label_AlarmAngle_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmAngle_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmAngle_Angle.Location = new System.Drawing.Point(13, 30);
            Label_AlarmAngle_Angle.Name = "Label_AlarmAngle_Angle";
            Label_AlarmAngle_Angle.Size = new System.Drawing.Size(144, 30);
            Label_AlarmAngle_Angle.TabIndex = 6;
            Label_AlarmAngle_Angle.Text = "报警角度：";
            Label_AlarmAngle_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmAngle_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmFrameData_Angle
            // 
            BtnSet_AlarmFrameData_Angle.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmFrameData_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmFrameData_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmFrameData_Angle.Location = new System.Drawing.Point(323, 93);
            BtnSet_AlarmFrameData_Angle.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmFrameData_Angle.Name = "BtnSet_AlarmFrameData_Angle";
            BtnSet_AlarmFrameData_Angle.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmFrameData_Angle.TabIndex = 5;
            BtnSet_AlarmFrameData_Angle.Text = "设置";
            BtnSet_AlarmFrameData_Angle.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmFrameData_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmDelay_Angle
            // 
            BtnSet_AlarmDelay_Angle.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmDelay_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmDelay_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmDelay_Angle.Location = new System.Drawing.Point(323, 63);
            BtnSet_AlarmDelay_Angle.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmDelay_Angle.Name = "BtnSet_AlarmDelay_Angle";
            BtnSet_AlarmDelay_Angle.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmDelay_Angle.TabIndex = 3;
            BtnSet_AlarmDelay_Angle.Text = "设置";
            BtnSet_AlarmDelay_Angle.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmDelay_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmAngle_Angle
            // 
            TxtAlarmAngle_Angle.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmAngle_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmAngle_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmAngle_Angle.Location = new System.Drawing.Point(164, 35);
            TxtAlarmAngle_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmAngle_Angle.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmAngle_Angle.Name = "TxtAlarmAngle_Angle";
            TxtAlarmAngle_Angle.ShowText = false;
            TxtAlarmAngle_Angle.Size = new System.Drawing.Size(142, 20);
            TxtAlarmAngle_Angle.TabIndex = 0;
            TxtAlarmAngle_Angle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmAngle_Angle.Watermark = "";
            TxtAlarmAngle_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmFrameData_Angle
            // 
            Label_AlarmFrameData_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmFrameData_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmFrameData_Angle.Location = new System.Drawing.Point(13, 90);
            Label_AlarmFrameData_Angle.Name = "Label_AlarmFrameData_Angle";
            Label_AlarmFrameData_Angle.Size = new System.Drawing.Size(144, 30);
            Label_AlarmFrameData_Angle.TabIndex = 8;
            Label_AlarmFrameData_Angle.Text = "报警帧数据：";
            Label_AlarmFrameData_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmFrameData_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmAngle_Angle
            // 
            BtnSet_AlarmAngle_Angle.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmAngle_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmAngle_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmAngle_Angle.Location = new System.Drawing.Point(323, 33);
            BtnSet_AlarmAngle_Angle.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmAngle_Angle.Name = "BtnSet_AlarmAngle_Angle";
            BtnSet_AlarmAngle_Angle.Radius = 4;
            BtnSet_AlarmAngle_Angle.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmAngle_Angle.TabIndex = 1;
            BtnSet_AlarmAngle_Angle.Text = "设置";
            BtnSet_AlarmAngle_Angle.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmAngle_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmDelay_Angle
            // 
            TxtAlarmDelay_Angle.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmDelay_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmDelay_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmDelay_Angle.Location = new System.Drawing.Point(164, 65);
            TxtAlarmDelay_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmDelay_Angle.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmDelay_Angle.Name = "TxtAlarmDelay_Angle";
            TxtAlarmDelay_Angle.ShowText = false;
            TxtAlarmDelay_Angle.Size = new System.Drawing.Size(142, 20);
            TxtAlarmDelay_Angle.TabIndex = 2;
            TxtAlarmDelay_Angle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmDelay_Angle.Watermark = "";
            TxtAlarmDelay_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmDelay_Angle
            // 
            Label_AlarmDelay_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmDelay_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmDelay_Angle.Location = new System.Drawing.Point(13, 60);
            Label_AlarmDelay_Angle.Name = "Label_AlarmDelay_Angle";
            Label_AlarmDelay_Angle.Size = new System.Drawing.Size(144, 30);
            Label_AlarmDelay_Angle.TabIndex = 7;
            Label_AlarmDelay_Angle.Text = "报警延时时间：";
            Label_AlarmDelay_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmDelay_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBAlarmFrameData_Angle
            // 
            CbBAlarmFrameData_Angle.DataSource = null;
            CbBAlarmFrameData_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            CbBAlarmFrameData_Angle.FillColor = System.Drawing.Color.White;
            CbBAlarmFrameData_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            CbBAlarmFrameData_Angle.Location = new System.Drawing.Point(164, 95);
            CbBAlarmFrameData_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbBAlarmFrameData_Angle.MinimumSize = new System.Drawing.Size(63, 0);
            CbBAlarmFrameData_Angle.Name = "CbBAlarmFrameData_Angle";
            CbBAlarmFrameData_Angle.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            CbBAlarmFrameData_Angle.Size = new System.Drawing.Size(142, 20);
            CbBAlarmFrameData_Angle.TabIndex = 4;
            CbBAlarmFrameData_Angle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            CbBAlarmFrameData_Angle.Watermark = "";
            CbBAlarmFrameData_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_ReportWhileExitAlarm_Angle
            // 
            Label_ReportWhileExitAlarm_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_ReportWhileExitAlarm_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_ReportWhileExitAlarm_Angle.Location = new System.Drawing.Point(13, 120);
            Label_ReportWhileExitAlarm_Angle.Name = "Label_ReportWhileExitAlarm_Angle";
            Label_ReportWhileExitAlarm_Angle.Size = new System.Drawing.Size(144, 30);
            Label_ReportWhileExitAlarm_Angle.TabIndex = 9;
            Label_ReportWhileExitAlarm_Angle.Text = "退出报警上报：";
            Label_ReportWhileExitAlarm_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_ReportWhileExitAlarm_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // CbBReportWhileExitAlarm_Angle
            // 
            CbBReportWhileExitAlarm_Angle.DataSource = null;
            CbBReportWhileExitAlarm_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            CbBReportWhileExitAlarm_Angle.FillColor = System.Drawing.Color.White;
            CbBReportWhileExitAlarm_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            CbBReportWhileExitAlarm_Angle.Location = new System.Drawing.Point(164, 125);
            CbBReportWhileExitAlarm_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbBReportWhileExitAlarm_Angle.MinimumSize = new System.Drawing.Size(63, 0);
            CbBReportWhileExitAlarm_Angle.Name = "CbBReportWhileExitAlarm_Angle";
            CbBReportWhileExitAlarm_Angle.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            CbBReportWhileExitAlarm_Angle.Size = new System.Drawing.Size(142, 20);
            CbBReportWhileExitAlarm_Angle.TabIndex = 6;
            CbBReportWhileExitAlarm_Angle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            CbBReportWhileExitAlarm_Angle.Watermark = "";
            CbBReportWhileExitAlarm_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_ReportWhileExitAlarm_Angle
            // 
            BtnSet_ReportWhileExitAlarm_Angle.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_ReportWhileExitAlarm_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_ReportWhileExitAlarm_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_ReportWhileExitAlarm_Angle.Location = new System.Drawing.Point(323, 123);
            BtnSet_ReportWhileExitAlarm_Angle.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_ReportWhileExitAlarm_Angle.Name = "BtnSet_ReportWhileExitAlarm_Angle";
            BtnSet_ReportWhileExitAlarm_Angle.Size = new System.Drawing.Size(84, 24);
            BtnSet_ReportWhileExitAlarm_Angle.TabIndex = 7;
            BtnSet_ReportWhileExitAlarm_Angle.Text = "设置";
            BtnSet_ReportWhileExitAlarm_Angle.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_ReportWhileExitAlarm_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Label_AlarmFrameInterval_Angle
            // 
            Label_AlarmFrameInterval_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            Label_AlarmFrameInterval_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            Label_AlarmFrameInterval_Angle.Location = new System.Drawing.Point(13, 150);
            Label_AlarmFrameInterval_Angle.Name = "Label_AlarmFrameInterval_Angle";
            Label_AlarmFrameInterval_Angle.Size = new System.Drawing.Size(144, 30);
            Label_AlarmFrameInterval_Angle.TabIndex = 10;
            Label_AlarmFrameInterval_Angle.Text = "报警帧间隔：";
            Label_AlarmFrameInterval_Angle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label_AlarmFrameInterval_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TxtAlarmFrameInterval_Angle
            // 
            TxtAlarmFrameInterval_Angle.Cursor = System.Windows.Forms.Cursors.IBeam;
            TxtAlarmFrameInterval_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtAlarmFrameInterval_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            TxtAlarmFrameInterval_Angle.Location = new System.Drawing.Point(164, 155);
            TxtAlarmFrameInterval_Angle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TxtAlarmFrameInterval_Angle.MinimumSize = new System.Drawing.Size(1, 16);
            TxtAlarmFrameInterval_Angle.Name = "TxtAlarmFrameInterval_Angle";
            TxtAlarmFrameInterval_Angle.ShowText = false;
            TxtAlarmFrameInterval_Angle.Size = new System.Drawing.Size(142, 20);
            TxtAlarmFrameInterval_Angle.TabIndex = 8;
            TxtAlarmFrameInterval_Angle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TxtAlarmFrameInterval_Angle.Watermark = "";
            TxtAlarmFrameInterval_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BtnSet_AlarmFrameInterval_Angle
            // 
            BtnSet_AlarmFrameInterval_Angle.Cursor = System.Windows.Forms.Cursors.Hand;
            BtnSet_AlarmFrameInterval_Angle.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnSet_AlarmFrameInterval_Angle.Font = new System.Drawing.Font("微软雅黑", 9F);
            BtnSet_AlarmFrameInterval_Angle.Location = new System.Drawing.Point(323, 153);
            BtnSet_AlarmFrameInterval_Angle.MinimumSize = new System.Drawing.Size(1, 1);
            BtnSet_AlarmFrameInterval_Angle.Name = "BtnSet_AlarmFrameInterval_Angle";
            BtnSet_AlarmFrameInterval_Angle.Size = new System.Drawing.Size(84, 24);
            BtnSet_AlarmFrameInterval_Angle.TabIndex = 9;
            BtnSet_AlarmFrameInterval_Angle.Text = "设置";
            BtnSet_AlarmFrameInterval_Angle.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            BtnSet_AlarmFrameInterval_Angle.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Dlg_Setting
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(TLP_AlarmParam);
            ExtendBox = true;
            Name = "Dlg_Setting";
            Text = "Dlg_Setting";
            ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            TLP_AlarmParam.ResumeLayout(false);
            TLP_ShockMode.ResumeLayout(false);
            TLP_AngleMode.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
