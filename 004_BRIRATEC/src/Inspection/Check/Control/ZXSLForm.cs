/*
 * Shows a scrollable panel with a background image and 49 captioned buttons, and lets the user
 * pick one. Each button's Click is wired in InitializeComponent to one of five handlers. The
 * handler splits the caption into a name part and a unit part, stores them in returnStr and
 * returnUnit, then closes the form. These two public fields are the form's only output, and
 * closing the form without clicking a button leaves them null.
 */
namespace Inspection.Check.Control
{
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ZXSLForm : XtraForm
    {
        /// <summary>
        /// Name part of the clicked caption; it can be empty when the whole caption is taken as the
        /// unit.
        /// </summary>
        public string returnStr;
        /// <summary>
        /// Unit part, which is either a fixed suffix or the last one to three characters of the
        /// caption.
        /// </summary>
        public string returnUnit;
        private System.ComponentModel.IContainer components;
        private XtraScrollableControl panelControlX;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton10;
        private SimpleButton simpleButton11;
        private SimpleButton simpleButton12;
        private SimpleButton simpleButton13;
        private SimpleButton simpleButton14;
        private SimpleButton simpleButton15;
        private SimpleButton simpleButton16;
        private SimpleButton simpleButton17;
        private SimpleButton simpleButton18;
        private SimpleButton simpleButton19;
        private SimpleButton simpleButton20;
        private SimpleButton simpleButton21;
        private SimpleButton simpleButton22;
        private SimpleButton simpleButton23;
        private SimpleButton simpleButton24;
        private SimpleButton simpleButton25;
        private SimpleButton simpleButton26;
        private SimpleButton simpleButton27;
        private SimpleButton simpleButton28;
        private SimpleButton simpleButton29;
        private SimpleButton simpleButton30;
        private SimpleButton simpleButton31;
        private SimpleButton simpleButton32;
        private SimpleButton simpleButton33;
        private SimpleButton simpleButton34;
        private SimpleButton simpleButton35;
        private SimpleButton simpleButton36;
        private SimpleButton simpleButton37;
        private SimpleButton simpleButton38;
        private SimpleButton simpleButton39;
        private SimpleButton simpleButton40;
        private SimpleButton simpleButton41;
        private SimpleButton simpleButton42;
        private SimpleButton simpleButton43;
        private SimpleButton simpleButton44;
        private SimpleButton simpleButton45;
        private SimpleButton simpleButton46;
        private SimpleButton simpleButton47;
        private SimpleButton simpleButton48;
        private SimpleButton simpleButton49;

        public ZXSLForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Keeps the caption as the name, with any 会签 removed wherever it occurs, and sets the unit
        /// to 会签; caption 院长 gives 院长 and 会签.
        /// </summary>
        private void OnCountersignClick(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            this.returnStr = ((string)button.Text).Replace("会签", "");
            this.returnUnit = "会签";
            // Both fields are assigned before Close, so they already hold the result once the form
            // has closed.
            Close();
        }

        /// <summary>
        /// Splits off the last two characters as the unit, so 所长 gives an empty name and the unit
        /// 所长. A caption shorter than two characters would make Substring throw.
        /// </summary>
        private void OnTwoCharUnitClick(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            this.returnStr = ((string)button.Text).Substring(0, ((string)button.Text).Length - 2);
            this.returnUnit = ((string)button.Text).Substring(((string)button.Text).Length - 2, 2);
            Close();
        }

        /// <summary>
        /// Works like OnCountersignClick but with the fixed unit 院务会审核; caption 领导 yields the name
        /// 领导.
        /// </summary>
        private void OnReviewClick(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            this.returnStr = ((string)button.Text).Replace("院务会审核", "");
            this.returnUnit = "院务会审核";
            Close();
        }

        /// <summary>
        /// The last character becomes the unit, so 医保办 gives 医保 and 办.
        /// </summary>
        private void OnOneCharUnitClick(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            this.returnStr = ((string)button.Text).Substring(0, ((string)button.Text).Length - 1);
            this.returnUnit = ((string)button.Text).Substring(((string)button.Text).Length - 1, 1);
            Close();
        }

        /// <summary>
        /// The last three characters become the unit, so 材料设备科 gives 材料 and 设备科.
        /// </summary>
        private void OnThreeCharUnitClick(object sender, EventArgs e)
        {
            SimpleButton button = (SimpleButton)sender;
            this.returnStr = ((string)button.Text).Substring(0, ((string)button.Text).Length - 3);
            this.returnUnit = ((string)button.Text).Substring(((string)button.Text).Length - 3, 3);
            Close();
        }

        /// <summary>
        /// Releases the designer container, if there is one, before the base form disposes itself
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(ZXSLForm));
            this.panelControlX = new XtraScrollableControl();
            this.panelControl1 = new PanelControl();
            this.simpleButton34 = new SimpleButton();
            this.simpleButton35 = new SimpleButton();
            this.simpleButton36 = new SimpleButton();
            this.simpleButton37 = new SimpleButton();
            this.simpleButton38 = new SimpleButton();
            this.simpleButton39 = new SimpleButton();
            this.simpleButton40 = new SimpleButton();
            this.simpleButton41 = new SimpleButton();
            this.simpleButton42 = new SimpleButton();
            this.simpleButton43 = new SimpleButton();
            this.simpleButton44 = new SimpleButton();
            this.simpleButton12 = new SimpleButton();
            this.simpleButton45 = new SimpleButton();
            this.simpleButton46 = new SimpleButton();
            this.simpleButton47 = new SimpleButton();
            this.simpleButton13 = new SimpleButton();
            this.simpleButton48 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton14 = new SimpleButton();
            this.simpleButton15 = new SimpleButton();
            this.simpleButton49 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton16 = new SimpleButton();
            this.simpleButton17 = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton18 = new SimpleButton();
            this.simpleButton19 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.simpleButton20 = new SimpleButton();
            this.simpleButton21 = new SimpleButton();
            this.simpleButton22 = new SimpleButton();
            this.simpleButton23 = new SimpleButton();
            this.simpleButton24 = new SimpleButton();
            this.simpleButton6 = new SimpleButton();
            this.simpleButton25 = new SimpleButton();
            this.simpleButton26 = new SimpleButton();
            this.simpleButton7 = new SimpleButton();
            this.simpleButton27 = new SimpleButton();
            this.simpleButton28 = new SimpleButton();
            this.simpleButton8 = new SimpleButton();
            this.simpleButton29 = new SimpleButton();
            this.simpleButton30 = new SimpleButton();
            this.simpleButton9 = new SimpleButton();
            this.simpleButton31 = new SimpleButton();
            this.simpleButton32 = new SimpleButton();
            this.simpleButton10 = new SimpleButton();
            this.simpleButton33 = new SimpleButton();
            this.simpleButton11 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.panelControlX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControlX.Controls.Add(this.panelControl1);
            this.panelControlX.Dock = DockStyle.Fill;
            this.panelControlX.Location = new Point(0, 0);
            this.panelControlX.Margin = new Padding(0);
            this.panelControlX.Name = "panelControlX";
            this.panelControlX.Size = new Size(655, 466);
            this.panelControlX.TabIndex = 1;
            this.panelControl1.ContentImage = BRIRATEC.Properties.Resources.processImage;
            this.panelControl1.Controls.Add(this.simpleButton34);
            this.panelControl1.Controls.Add(this.simpleButton35);
            this.panelControl1.Controls.Add(this.simpleButton36);
            this.panelControl1.Controls.Add(this.simpleButton37);
            this.panelControl1.Controls.Add(this.simpleButton38);
            this.panelControl1.Controls.Add(this.simpleButton39);
            this.panelControl1.Controls.Add(this.simpleButton40);
            this.panelControl1.Controls.Add(this.simpleButton41);
            this.panelControl1.Controls.Add(this.simpleButton42);
            this.panelControl1.Controls.Add(this.simpleButton43);
            this.panelControl1.Controls.Add(this.simpleButton44);
            this.panelControl1.Controls.Add(this.simpleButton12);
            this.panelControl1.Controls.Add(this.simpleButton45);
            this.panelControl1.Controls.Add(this.simpleButton46);
            this.panelControl1.Controls.Add(this.simpleButton47);
            this.panelControl1.Controls.Add(this.simpleButton13);
            this.panelControl1.Controls.Add(this.simpleButton48);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton14);
            this.panelControl1.Controls.Add(this.simpleButton15);
            this.panelControl1.Controls.Add(this.simpleButton49);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Controls.Add(this.simpleButton16);
            this.panelControl1.Controls.Add(this.simpleButton17);
            this.panelControl1.Controls.Add(this.simpleButton4);
            this.panelControl1.Controls.Add(this.simpleButton18);
            this.panelControl1.Controls.Add(this.simpleButton19);
            this.panelControl1.Controls.Add(this.simpleButton5);
            this.panelControl1.Controls.Add(this.simpleButton20);
            this.panelControl1.Controls.Add(this.simpleButton21);
            this.panelControl1.Controls.Add(this.simpleButton22);
            this.panelControl1.Controls.Add(this.simpleButton23);
            this.panelControl1.Controls.Add(this.simpleButton24);
            this.panelControl1.Controls.Add(this.simpleButton6);
            this.panelControl1.Controls.Add(this.simpleButton25);
            this.panelControl1.Controls.Add(this.simpleButton26);
            this.panelControl1.Controls.Add(this.simpleButton7);
            this.panelControl1.Controls.Add(this.simpleButton27);
            this.panelControl1.Controls.Add(this.simpleButton28);
            this.panelControl1.Controls.Add(this.simpleButton8);
            this.panelControl1.Controls.Add(this.simpleButton29);
            this.panelControl1.Controls.Add(this.simpleButton30);
            this.panelControl1.Controls.Add(this.simpleButton9);
            this.panelControl1.Controls.Add(this.simpleButton31);
            this.panelControl1.Controls.Add(this.simpleButton32);
            this.panelControl1.Controls.Add(this.simpleButton10);
            this.panelControl1.Controls.Add(this.simpleButton33);
            this.panelControl1.Controls.Add(this.simpleButton11);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Margin = new Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(638, 796);
            this.panelControl1.TabIndex = 0;
            this.simpleButton34.Location = new Point(317, 446);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new Size(126, 23);
            this.simpleButton34.TabIndex = 0;
            this.simpleButton34.Text = "所长";
            this.simpleButton34.Click += new EventHandler(this.OnTwoCharUnitClick);
            this.simpleButton35.Location = new Point(493, 760);
            this.simpleButton35.Name = "simpleButton35";
            this.simpleButton35.Size = new Size(126, 23);
            this.simpleButton35.TabIndex = 0;
            this.simpleButton35.Text = "医保办";
            this.simpleButton35.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton36.Location = new Point(493, 712);
            this.simpleButton36.Name = "simpleButton36";
            this.simpleButton36.Size = new Size(126, 23);
            this.simpleButton36.TabIndex = 0;
            this.simpleButton36.Text = "材料设备科";
            this.simpleButton36.Click += new EventHandler(this.OnThreeCharUnitClick);
            this.simpleButton37.Location = new Point(493, 736);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.Size = new Size(126, 23);
            this.simpleButton37.TabIndex = 0;
            this.simpleButton37.Text = "人社处";
            this.simpleButton37.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton38.Location = new Point(493, 640);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new Size(126, 23);
            this.simpleButton38.TabIndex = 0;
            this.simpleButton38.Text = "院务办公室";
            this.simpleButton38.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton39.Location = new Point(493, 688);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new Size(126, 23);
            this.simpleButton39.TabIndex = 0;
            this.simpleButton39.Text = "人力资源科";
            this.simpleButton39.Click += new EventHandler(this.OnThreeCharUnitClick);
            this.simpleButton40.Location = new Point(493, 616);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.Size = new Size(126, 23);
            this.simpleButton40.TabIndex = 0;
            this.simpleButton40.Text = "绩效工资";
            this.simpleButton40.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton41.Location = new Point(433, 570);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.Size = new Size(126, 23);
            this.simpleButton41.TabIndex = 0;
            this.simpleButton41.Text = "干部保健";
            this.simpleButton41.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton42.Location = new Point(432, 544);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new Size(126, 23);
            this.simpleButton42.TabIndex = 0;
            this.simpleButton42.Text = "财务科";
            this.simpleButton42.Click += new EventHandler(this.OnThreeCharUnitClick);
            this.simpleButton43.Location = new Point(506, 367);
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.Size = new Size(126, 23);
            this.simpleButton43.TabIndex = 0;
            this.simpleButton43.Text = "社工部";
            this.simpleButton43.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton44.Location = new Point(493, 664);
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.Size = new Size(126, 23);
            this.simpleButton44.TabIndex = 0;
            this.simpleButton44.Text = "合同科";
            this.simpleButton44.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton12.Location = new Point(517, 286);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new Size(116, 23);
            this.simpleButton12.TabIndex = 0;
            this.simpleButton12.Text = "医师";
            this.simpleButton12.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton45.Location = new Point(493, 592);
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new Size(126, 23);
            this.simpleButton45.TabIndex = 0;
            this.simpleButton45.Text = "宣传教育部";
            this.simpleButton45.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton46.Location = new Point(317, 405);
            this.simpleButton46.Name = "simpleButton46";
            this.simpleButton46.Size = new Size(126, 23);
            this.simpleButton46.TabIndex = 0;
            this.simpleButton46.Text = "所长";
            this.simpleButton46.Click += new EventHandler(this.OnTwoCharUnitClick);
            this.simpleButton47.Location = new Point(432, 519);
            this.simpleButton47.Name = "simpleButton47";
            this.simpleButton47.Size = new Size(126, 23);
            this.simpleButton47.TabIndex = 0;
            this.simpleButton47.Text = "组织部";
            this.simpleButton47.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton13.Location = new Point(315, 286);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new Size(116, 23);
            this.simpleButton13.TabIndex = 0;
            this.simpleButton13.Text = "组长";
            this.simpleButton13.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton48.Location = new Point(506, 343);
            this.simpleButton48.Name = "simpleButton48";
            this.simpleButton48.Size = new Size(126, 23);
            this.simpleButton48.TabIndex = 0;
            this.simpleButton48.Text = "支委";
            this.simpleButton48.Click += new EventHandler(this.OnOneCharUnitClick);
            this.simpleButton2.Location = new Point(98, 286);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(116, 23);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "办公室";
            this.simpleButton2.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton14.Location = new Point(517, 262);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new Size(116, 23);
            this.simpleButton14.TabIndex = 0;
            this.simpleButton14.Text = "院办";
            this.simpleButton14.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton15.Location = new Point(315, 262);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new Size(116, 23);
            this.simpleButton15.TabIndex = 0;
            this.simpleButton15.Text = "组长";
            this.simpleButton15.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton49.Location = new Point(506, 316);
            this.simpleButton49.Name = "simpleButton49";
            this.simpleButton49.Size = new Size(126, 23);
            this.simpleButton49.TabIndex = 0;
            this.simpleButton49.Text = "领导";
            this.simpleButton49.Click += new EventHandler(this.OnReviewClick);
            this.simpleButton3.Location = new Point(98, 262);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(116, 23);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = "科室";
            this.simpleButton3.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton16.Location = new Point(517, 238);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new Size(116, 23);
            this.simpleButton16.TabIndex = 0;
            this.simpleButton16.Text = "班组";
            this.simpleButton16.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton17.Location = new Point(315, 238);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new Size(116, 23);
            this.simpleButton17.TabIndex = 0;
            this.simpleButton17.Text = "科室";
            this.simpleButton17.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton4.Location = new Point(98, 238);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(116, 23);
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "医师";
            this.simpleButton4.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton18.Location = new Point(517, 214);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new Size(116, 23);
            this.simpleButton18.TabIndex = 0;
            this.simpleButton18.Text = "科室";
            this.simpleButton18.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton19.Location = new Point(315, 214);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new Size(116, 23);
            this.simpleButton19.TabIndex = 0;
            this.simpleButton19.Text = "医师";
            this.simpleButton19.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton5.Location = new Point(98, 214);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new Size(116, 23);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = "科室";
            this.simpleButton5.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton20.Location = new Point(517, 190);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new Size(116, 23);
            this.simpleButton20.TabIndex = 0;
            this.simpleButton20.Text = "医师";
            this.simpleButton20.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton21.Location = new Point(517, 166);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new Size(116, 23);
            this.simpleButton21.TabIndex = 0;
            this.simpleButton21.Text = "医师";
            this.simpleButton21.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton22.Location = new Point(315, 190);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new Size(116, 23);
            this.simpleButton22.TabIndex = 0;
            this.simpleButton22.Text = "各科室";
            this.simpleButton22.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton23.Location = new Point(315, 166);
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.Size = new Size(116, 23);
            this.simpleButton23.TabIndex = 0;
            this.simpleButton23.Text = "基建科";
            this.simpleButton23.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton24.Location = new Point(517, 142);
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.Size = new Size(116, 23);
            this.simpleButton24.TabIndex = 0;
            this.simpleButton24.Text = "设备科";
            this.simpleButton24.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton6.Location = new Point(98, 190);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new Size(116, 23);
            this.simpleButton6.TabIndex = 0;
            this.simpleButton6.Text = "行政办";
            this.simpleButton6.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton25.Location = new Point(315, 142);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new Size(116, 23);
            this.simpleButton25.TabIndex = 0;
            this.simpleButton25.Text = "科教科";
            this.simpleButton25.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton26.Location = new Point(517, 118);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new Size(116, 23);
            this.simpleButton26.TabIndex = 0;
            this.simpleButton26.Text = "家属";
            this.simpleButton26.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton7.Location = new Point(98, 166);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new Size(116, 23);
            this.simpleButton7.TabIndex = 0;
            this.simpleButton7.Text = "组长";
            this.simpleButton7.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton27.Location = new Point(315, 118);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new Size(116, 23);
            this.simpleButton27.TabIndex = 0;
            this.simpleButton27.Text = "办公室";
            this.simpleButton27.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton28.Location = new Point(517, 94);
            this.simpleButton28.Name = "simpleButton28";
            this.simpleButton28.Size = new Size(116, 23);
            this.simpleButton28.TabIndex = 0;
            this.simpleButton28.Text = "办公室";
            this.simpleButton28.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton8.Location = new Point(98, 142);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new Size(116, 23);
            this.simpleButton8.TabIndex = 0;
            this.simpleButton8.Text = "办公室";
            this.simpleButton8.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton29.Location = new Point(315, 94);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new Size(116, 23);
            this.simpleButton29.TabIndex = 0;
            this.simpleButton29.Text = "办公室";
            this.simpleButton29.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton30.Location = new Point(517, 70);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new Size(116, 23);
            this.simpleButton30.TabIndex = 0;
            this.simpleButton30.Text = "科室";
            this.simpleButton30.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton9.Location = new Point(98, 118);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new Size(116, 23);
            this.simpleButton9.TabIndex = 0;
            this.simpleButton9.Text = "院长";
            this.simpleButton9.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton31.Location = new Point(315, 70);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new Size(116, 23);
            this.simpleButton31.TabIndex = 0;
            this.simpleButton31.Text = "科室";
            this.simpleButton31.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton32.Location = new Point(517, 46);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.Size = new Size(116, 23);
            this.simpleButton32.TabIndex = 0;
            this.simpleButton32.Text = "科室";
            this.simpleButton32.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton10.Location = new Point(98, 94);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new Size(116, 23);
            this.simpleButton10.TabIndex = 0;
            this.simpleButton10.Text = "科室";
            this.simpleButton10.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton33.Location = new Point(315, 46);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new Size(116, 23);
            this.simpleButton33.TabIndex = 0;
            this.simpleButton33.Text = "科室";
            this.simpleButton33.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton11.Location = new Point(98, 70);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new Size(116, 23);
            this.simpleButton11.TabIndex = 0;
            this.simpleButton11.Text = "办公室";
            this.simpleButton11.Click += new EventHandler(this.OnCountersignClick);
            this.simpleButton1.Location = new Point(98, 46);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(116, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "院长";
            this.simpleButton1.Click += new EventHandler(this.OnCountersignClick);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(655, 466);
            base.Controls.Add(this.panelControlX);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(671, 505);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(663, 500);
            base.Name = "ZXSLForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "审批人员";
            this.panelControlX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
