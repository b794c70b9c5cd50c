namespace App.Check.Doc
{
    partial class CHOUYANGDANForm
    {
        /// <summary>
        /// The designer part of the sheet form was not in the tree; this one is written anew. The
        /// controls that BindControls ties to the sheet carry the names of the CHOUYANGDAN fields the
        /// sheet prints, taken in print order for the controls in BindControls' order. The captions
        /// were not in the tree either and stay empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCaption01 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption02 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption03 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption04 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption05 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption06 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption07 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption08 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption09 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption10 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption11 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption12 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption13 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption14 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption15 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption16 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption17 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption18 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption19 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption20 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption21 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption22 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption23 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption24 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption25 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption26 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption27 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption28 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption29 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption30 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption31 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption32 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption33 = new DevExpress.XtraEditors.LabelControl();
            this.labelCaption34 = new DevExpress.XtraEditors.LabelControl();
            this.labelFooter = new DevExpress.XtraEditors.LabelControl();
            this.textField01 = new DevExpress.XtraEditors.TextEdit();
            this.textField02 = new DevExpress.XtraEditors.TextEdit();
            this.textField03 = new DevExpress.XtraEditors.TextEdit();
            this.textField04 = new DevExpress.XtraEditors.TextEdit();
            this.textField05 = new DevExpress.XtraEditors.TextEdit();
            this.textField06 = new DevExpress.XtraEditors.TextEdit();
            this.textField07 = new DevExpress.XtraEditors.TextEdit();
            this.textField08 = new DevExpress.XtraEditors.TextEdit();
            this.textField09 = new DevExpress.XtraEditors.TextEdit();
            this.textField10 = new DevExpress.XtraEditors.TextEdit();
            this.textField11 = new DevExpress.XtraEditors.TextEdit();
            this.textField12 = new DevExpress.XtraEditors.TextEdit();
            this.textField13 = new DevExpress.XtraEditors.TextEdit();
            this.textField14 = new DevExpress.XtraEditors.TextEdit();
            this.textField15 = new DevExpress.XtraEditors.TextEdit();
            this.textField16 = new DevExpress.XtraEditors.TextEdit();
            this.textField17 = new DevExpress.XtraEditors.TextEdit();
            this.textField18 = new DevExpress.XtraEditors.TextEdit();
            this.textField19 = new DevExpress.XtraEditors.TextEdit();
            this.textField20 = new DevExpress.XtraEditors.TextEdit();
            this.textField21 = new DevExpress.XtraEditors.TextEdit();
            this.textField22 = new DevExpress.XtraEditors.TextEdit();
            this.textField23 = new DevExpress.XtraEditors.TextEdit();
            this.textField24 = new DevExpress.XtraEditors.TextEdit();
            this.textField25 = new DevExpress.XtraEditors.TextEdit();
            this.textField26 = new DevExpress.XtraEditors.TextEdit();
            this.textField27 = new DevExpress.XtraEditors.TextEdit();
            this.textField28 = new DevExpress.XtraEditors.TextEdit();
            this.textField29 = new DevExpress.XtraEditors.TextEdit();
            this.textField30 = new DevExpress.XtraEditors.TextEdit();
            this.memoNote01 = new DevExpress.XtraEditors.MemoEdit();
            this.memoNote02 = new DevExpress.XtraEditors.MemoEdit();
            this.groupDetails = new DevExpress.XtraEditors.GroupControl();
            this.groupSection01 = new DevExpress.XtraEditors.GroupControl();
            this.groupSection02 = new DevExpress.XtraEditors.GroupControl();
            this.groupSection03 = new DevExpress.XtraEditors.GroupControl();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.scrollPanel.SuspendLayout();
            this.groupDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCaption01
            // 
            this.labelCaption01.Location = new System.Drawing.Point(15, 33);
            this.labelCaption01.Name = "labelCaption01";
            this.labelCaption01.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption01);
            // 
            // textField01
            // 
            this.textField01.Location = new System.Drawing.Point(110, 30);
            this.textField01.Name = "HEGSB";
            this.textField01.Size = new System.Drawing.Size(270, 20);
            this.textField01.TabIndex = 0;
            this.groupDetails.Controls.Add(this.textField01);
            // 
            // labelCaption02
            // 
            this.labelCaption02.Location = new System.Drawing.Point(415, 33);
            this.labelCaption02.Name = "labelCaption02";
            this.labelCaption02.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption02);
            // 
            // textField02
            // 
            this.textField02.Location = new System.Drawing.Point(510, 30);
            this.textField02.Name = "ZHUANGTSB";
            this.textField02.Size = new System.Drawing.Size(270, 20);
            this.textField02.TabIndex = 1;
            this.groupDetails.Controls.Add(this.textField02);
            // 
            // labelCaption03
            // 
            this.labelCaption03.Location = new System.Drawing.Point(15, 63);
            this.labelCaption03.Name = "labelCaption03";
            this.labelCaption03.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption03);
            // 
            // textField03
            // 
            this.textField03.Location = new System.Drawing.Point(110, 60);
            this.textField03.Name = "JIANYANXM";
            this.textField03.Size = new System.Drawing.Size(270, 20);
            this.textField03.TabIndex = 2;
            this.groupDetails.Controls.Add(this.textField03);
            // 
            // labelCaption04
            // 
            this.labelCaption04.Location = new System.Drawing.Point(415, 63);
            this.labelCaption04.Name = "labelCaption04";
            this.labelCaption04.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption04);
            // 
            // textField04
            // 
            this.textField04.Location = new System.Drawing.Point(510, 60);
            this.textField04.Name = "YANGPINZT";
            this.textField04.Size = new System.Drawing.Size(270, 20);
            this.textField04.TabIndex = 3;
            this.groupDetails.Controls.Add(this.textField04);
            // 
            // labelCaption05
            // 
            this.labelCaption05.Location = new System.Drawing.Point(15, 93);
            this.labelCaption05.Name = "labelCaption05";
            this.labelCaption05.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption05);
            // 
            // textField05
            // 
            this.textField05.Location = new System.Drawing.Point(110, 90);
            this.textField05.Name = "ZHIXINGBZ";
            this.textField05.Size = new System.Drawing.Size(270, 20);
            this.textField05.TabIndex = 4;
            this.groupDetails.Controls.Add(this.textField05);
            // 
            // labelCaption06
            // 
            this.labelCaption06.Location = new System.Drawing.Point(415, 93);
            this.labelCaption06.Name = "labelCaption06";
            this.labelCaption06.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption06);
            // 
            // textField06
            // 
            this.textField06.Location = new System.Drawing.Point(510, 90);
            this.textField06.Name = "BEIYANGCFDD";
            this.textField06.Size = new System.Drawing.Size(270, 20);
            this.textField06.TabIndex = 5;
            this.groupDetails.Controls.Add(this.textField06);
            // 
            // labelCaption07
            // 
            this.labelCaption07.Location = new System.Drawing.Point(15, 123);
            this.labelCaption07.Name = "labelCaption07";
            this.labelCaption07.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption07);
            // 
            // textField07
            // 
            this.textField07.Location = new System.Drawing.Point(110, 120);
            this.textField07.Name = "SHENGCPH";
            this.textField07.Size = new System.Drawing.Size(270, 20);
            this.textField07.TabIndex = 6;
            this.groupDetails.Controls.Add(this.textField07);
            // 
            // labelCaption08
            // 
            this.labelCaption08.Location = new System.Drawing.Point(415, 123);
            this.labelCaption08.Name = "labelCaption08";
            this.labelCaption08.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption08);
            // 
            // textField08
            // 
            this.textField08.Location = new System.Drawing.Point(510, 120);
            this.textField08.Name = "GONGYS";
            this.textField08.Size = new System.Drawing.Size(270, 20);
            this.textField08.TabIndex = 7;
            this.groupDetails.Controls.Add(this.textField08);
            // 
            // labelCaption09
            // 
            this.labelCaption09.Location = new System.Drawing.Point(15, 153);
            this.labelCaption09.Name = "labelCaption09";
            this.labelCaption09.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption09);
            // 
            // textField09
            // 
            this.textField09.Location = new System.Drawing.Point(110, 150);
            this.textField09.Name = "CHOUYANGZHUANGT";
            this.textField09.Size = new System.Drawing.Size(270, 20);
            this.textField09.TabIndex = 8;
            this.groupDetails.Controls.Add(this.textField09);
            // 
            // labelCaption10
            // 
            this.labelCaption10.Location = new System.Drawing.Point(415, 153);
            this.labelCaption10.Name = "labelCaption10";
            this.labelCaption10.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption10);
            // 
            // textField10
            // 
            this.textField10.Location = new System.Drawing.Point(510, 150);
            this.textField10.Name = "CHOUYANGSL";
            this.textField10.Size = new System.Drawing.Size(270, 20);
            this.textField10.TabIndex = 9;
            this.groupDetails.Controls.Add(this.textField10);
            // 
            // labelCaption11
            // 
            this.labelCaption11.Location = new System.Drawing.Point(15, 183);
            this.labelCaption11.Name = "labelCaption11";
            this.labelCaption11.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption11);
            // 
            // textField11
            // 
            this.textField11.Location = new System.Drawing.Point(110, 180);
            this.textField11.Name = "GUIGXH";
            this.textField11.Size = new System.Drawing.Size(270, 20);
            this.textField11.TabIndex = 10;
            this.groupDetails.Controls.Add(this.textField11);
            // 
            // labelCaption12
            // 
            this.labelCaption12.Location = new System.Drawing.Point(415, 183);
            this.labelCaption12.Name = "labelCaption12";
            this.labelCaption12.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption12);
            // 
            // textField12
            // 
            this.textField12.Location = new System.Drawing.Point(510, 180);
            this.textField12.Name = "SHANGBIAO";
            this.textField12.Size = new System.Drawing.Size(270, 20);
            this.textField12.TabIndex = 11;
            this.groupDetails.Controls.Add(this.textField12);
            // 
            // labelCaption13
            // 
            this.labelCaption13.Location = new System.Drawing.Point(15, 213);
            this.labelCaption13.Name = "labelCaption13";
            this.labelCaption13.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption13);
            // 
            // textField13
            // 
            this.textField13.Location = new System.Drawing.Point(110, 210);
            this.textField13.Name = "GONGYSDH";
            this.textField13.Size = new System.Drawing.Size(270, 20);
            this.textField13.TabIndex = 12;
            this.groupDetails.Controls.Add(this.textField13);
            // 
            // labelCaption14
            // 
            this.labelCaption14.Location = new System.Drawing.Point(415, 213);
            this.labelCaption14.Name = "labelCaption14";
            this.labelCaption14.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption14);
            // 
            // textField14
            // 
            this.textField14.Location = new System.Drawing.Point(510, 210);
            this.textField14.Name = "PINZMC";
            this.textField14.Size = new System.Drawing.Size(270, 20);
            this.textField14.TabIndex = 13;
            this.groupDetails.Controls.Add(this.textField14);
            // 
            // labelCaption15
            // 
            this.labelCaption15.Location = new System.Drawing.Point(15, 243);
            this.labelCaption15.Name = "labelCaption15";
            this.labelCaption15.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption15);
            // 
            // textField15
            // 
            this.textField15.Location = new System.Drawing.Point(110, 240);
            this.textField15.Name = "CHOUYANGJS";
            this.textField15.Size = new System.Drawing.Size(270, 20);
            this.textField15.TabIndex = 14;
            this.groupDetails.Controls.Add(this.textField15);
            // 
            // labelCaption16
            // 
            this.labelCaption16.Location = new System.Drawing.Point(415, 243);
            this.labelCaption16.Name = "labelCaption16";
            this.labelCaption16.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption16);
            // 
            // textField16
            // 
            this.textField16.Location = new System.Drawing.Point(510, 240);
            this.textField16.Name = "SHENGCRQ";
            this.textField16.Size = new System.Drawing.Size(270, 20);
            this.textField16.TabIndex = 15;
            this.groupDetails.Controls.Add(this.textField16);
            // 
            // labelCaption17
            // 
            this.labelCaption17.Location = new System.Drawing.Point(15, 273);
            this.labelCaption17.Name = "labelCaption17";
            this.labelCaption17.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption17);
            // 
            // textField17
            // 
            this.textField17.Location = new System.Drawing.Point(110, 270);
            this.textField17.Name = "CHOUYANGDD";
            this.textField17.Size = new System.Drawing.Size(270, 20);
            this.textField17.TabIndex = 16;
            this.groupDetails.Controls.Add(this.textField17);
            // 
            // labelCaption18
            // 
            this.labelCaption18.Location = new System.Drawing.Point(415, 273);
            this.labelCaption18.Name = "labelCaption18";
            this.labelCaption18.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption18);
            // 
            // textField18
            // 
            this.textField18.Location = new System.Drawing.Point(510, 270);
            this.textField18.Name = "GONGYSDZ";
            this.textField18.Size = new System.Drawing.Size(270, 20);
            this.textField18.TabIndex = 17;
            this.groupDetails.Controls.Add(this.textField18);
            // 
            // labelCaption19
            // 
            this.labelCaption19.Location = new System.Drawing.Point(15, 303);
            this.labelCaption19.Name = "labelCaption19";
            this.labelCaption19.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption19);
            // 
            // textField19
            // 
            this.textField19.Location = new System.Drawing.Point(110, 300);
            this.textField19.Name = "LIANXRDH";
            this.textField19.Size = new System.Drawing.Size(270, 20);
            this.textField19.TabIndex = 18;
            this.groupDetails.Controls.Add(this.textField19);
            // 
            // labelCaption20
            // 
            this.labelCaption20.Location = new System.Drawing.Point(415, 303);
            this.labelCaption20.Name = "labelCaption20";
            this.labelCaption20.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption20);
            // 
            // textField20
            // 
            this.textField20.Location = new System.Drawing.Point(510, 300);
            this.textField20.Name = "CHOUYANGFS";
            this.textField20.Size = new System.Drawing.Size(270, 20);
            this.textField20.TabIndex = 19;
            this.groupDetails.Controls.Add(this.textField20);
            // 
            // labelCaption21
            // 
            this.labelCaption21.Location = new System.Drawing.Point(15, 333);
            this.labelCaption21.Name = "labelCaption21";
            this.labelCaption21.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption21);
            // 
            // textField21
            // 
            this.textField21.Location = new System.Drawing.Point(110, 330);
            this.textField21.Name = "FADINGDBR";
            this.textField21.Size = new System.Drawing.Size(270, 20);
            this.textField21.TabIndex = 20;
            this.groupDetails.Controls.Add(this.textField21);
            // 
            // labelCaption22
            // 
            this.labelCaption22.Location = new System.Drawing.Point(415, 333);
            this.labelCaption22.Name = "labelCaption22";
            this.labelCaption22.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption22);
            // 
            // textField22
            // 
            this.textField22.Location = new System.Drawing.Point(510, 330);
            this.textField22.Name = "LIANXR";
            this.textField22.Size = new System.Drawing.Size(270, 20);
            this.textField22.TabIndex = 21;
            this.groupDetails.Controls.Add(this.textField22);
            // 
            // labelCaption23
            // 
            this.labelCaption23.Location = new System.Drawing.Point(15, 363);
            this.labelCaption23.Name = "labelCaption23";
            this.labelCaption23.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption23);
            // 
            // textField23
            // 
            this.textField23.Location = new System.Drawing.Point(110, 360);
            this.textField23.Name = "BEICHOUYANGDZ";
            this.textField23.Size = new System.Drawing.Size(270, 20);
            this.textField23.TabIndex = 22;
            this.groupDetails.Controls.Add(this.textField23);
            // 
            // labelCaption24
            // 
            this.labelCaption24.Location = new System.Drawing.Point(415, 363);
            this.labelCaption24.Name = "labelCaption24";
            this.labelCaption24.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption24);
            // 
            // textField24
            // 
            this.textField24.Location = new System.Drawing.Point(510, 360);
            this.textField24.Name = "BEICHOUYANGDW";
            this.textField24.Size = new System.Drawing.Size(270, 20);
            this.textField24.TabIndex = 23;
            this.groupDetails.Controls.Add(this.textField24);
            // 
            // labelCaption25
            // 
            this.labelCaption25.Location = new System.Drawing.Point(15, 393);
            this.labelCaption25.Name = "labelCaption25";
            this.labelCaption25.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption25);
            // 
            // textField25
            // 
            this.textField25.Location = new System.Drawing.Point(110, 390);
            this.textField25.Name = "CHOUYANGDWDH";
            this.textField25.Size = new System.Drawing.Size(270, 20);
            this.textField25.TabIndex = 24;
            this.groupDetails.Controls.Add(this.textField25);
            // 
            // labelCaption26
            // 
            this.labelCaption26.Location = new System.Drawing.Point(415, 393);
            this.labelCaption26.Name = "labelCaption26";
            this.labelCaption26.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption26);
            // 
            // textField26
            // 
            this.textField26.Location = new System.Drawing.Point(510, 390);
            this.textField26.Name = "CHOUYANGDWDZ";
            this.textField26.Size = new System.Drawing.Size(270, 20);
            this.textField26.TabIndex = 25;
            this.groupDetails.Controls.Add(this.textField26);
            // 
            // labelCaption27
            // 
            this.labelCaption27.Location = new System.Drawing.Point(15, 423);
            this.labelCaption27.Name = "labelCaption27";
            this.labelCaption27.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption27);
            // 
            // textField27
            // 
            this.textField27.Location = new System.Drawing.Point(110, 420);
            this.textField27.Name = "DANHAO";
            this.textField27.Size = new System.Drawing.Size(270, 20);
            this.textField27.TabIndex = 26;
            this.groupDetails.Controls.Add(this.textField27);
            // 
            // labelCaption28
            // 
            this.labelCaption28.Location = new System.Drawing.Point(415, 423);
            this.labelCaption28.Name = "labelCaption28";
            this.labelCaption28.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption28);
            // 
            // textField28
            // 
            this.textField28.Location = new System.Drawing.Point(510, 420);
            this.textField28.Name = "JIANYANYUAN";
            this.textField28.Size = new System.Drawing.Size(270, 20);
            this.textField28.TabIndex = 27;
            this.groupDetails.Controls.Add(this.textField28);
            // 
            // labelCaption29
            // 
            this.labelCaption29.Location = new System.Drawing.Point(15, 453);
            this.labelCaption29.Name = "labelCaption29";
            this.labelCaption29.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption29);
            // 
            // textField29
            // 
            this.textField29.Location = new System.Drawing.Point(110, 450);
            this.textField29.Name = "CHOUYANGDW";
            this.textField29.Size = new System.Drawing.Size(270, 20);
            this.textField29.TabIndex = 28;
            this.groupDetails.Controls.Add(this.textField29);
            // 
            // labelCaption30
            // 
            this.labelCaption30.Location = new System.Drawing.Point(415, 453);
            this.labelCaption30.Name = "labelCaption30";
            this.labelCaption30.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption30);
            // 
            // textField30
            // 
            this.textField30.Location = new System.Drawing.Point(510, 450);
            this.textField30.Name = "CHOUYANGRY";
            this.textField30.Size = new System.Drawing.Size(270, 20);
            this.textField30.TabIndex = 29;
            this.groupDetails.Controls.Add(this.textField30);
            // 
            // labelCaption31
            // 
            this.labelCaption31.Location = new System.Drawing.Point(15, 483);
            this.labelCaption31.Name = "labelCaption31";
            this.labelCaption31.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption31);
            // 
            // memoNote01
            // 
            this.memoNote01.Location = new System.Drawing.Point(110, 480);
            this.memoNote01.Name = "YOUZHENGBM";
            this.memoNote01.Size = new System.Drawing.Size(270, 60);
            this.memoNote01.TabIndex = 30;
            this.groupDetails.Controls.Add(this.memoNote01);
            // 
            // labelCaption32
            // 
            this.labelCaption32.Location = new System.Drawing.Point(415, 483);
            this.labelCaption32.Name = "labelCaption32";
            this.labelCaption32.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption32);
            // 
            // memoNote02
            // 
            this.memoNote02.Location = new System.Drawing.Point(510, 480);
            this.memoNote02.Name = "BEIZHU";
            this.memoNote02.Size = new System.Drawing.Size(270, 60);
            this.memoNote02.TabIndex = 31;
            this.groupDetails.Controls.Add(this.memoNote02);
            // 
            // labelCaption33
            // 
            this.labelCaption33.Location = new System.Drawing.Point(15, 555);
            this.labelCaption33.Name = "labelCaption33";
            this.labelCaption33.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption33);
            // 
            // labelCaption34
            // 
            this.labelCaption34.Location = new System.Drawing.Point(415, 555);
            this.labelCaption34.Name = "labelCaption34";
            this.labelCaption34.Size = new System.Drawing.Size(90, 14);
            this.groupDetails.Controls.Add(this.labelCaption34);
            // 
            // labelFooter
            // 
            this.labelFooter.Location = new System.Drawing.Point(15, 580);
            this.labelFooter.Name = "CHOUYANGJG";
            this.labelFooter.Size = new System.Drawing.Size(270, 14);
            this.groupDetails.Controls.Add(this.labelFooter);
            // 
            // groupDetails
            // 
            this.groupDetails.Location = new System.Drawing.Point(20, 3);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.ShowCaption = false;
            this.groupDetails.Size = new System.Drawing.Size(800, 610);
            // 
            // groupSection01
            // 
            this.groupSection01.Location = new System.Drawing.Point(20, 620);
            this.groupSection01.Name = "groupSection01";
            this.groupSection01.Size = new System.Drawing.Size(800, 35);
            this.scrollPanel.Controls.Add(this.groupSection01);
            // 
            // groupSection02
            // 
            this.groupSection02.Location = new System.Drawing.Point(20, 660);
            this.groupSection02.Name = "groupSection02";
            this.groupSection02.Size = new System.Drawing.Size(800, 35);
            this.scrollPanel.Controls.Add(this.groupSection02);
            // 
            // groupSection03
            // 
            this.groupSection03.Location = new System.Drawing.Point(20, 700);
            this.groupSection03.Name = "groupSection03";
            this.groupSection03.Size = new System.Drawing.Size(800, 35);
            this.scrollPanel.Controls.Add(this.groupSection03);
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.groupDetails);
            this.scrollPanel.Location = new System.Drawing.Point(0, 60);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(860, 540);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(18, 12);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 40;
            this.saveButton.Click += new System.EventHandler(this.SaveSheetClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(94, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 40);
            this.btnPrint.TabIndex = 41;
            this.btnPrint.Click += new System.EventHandler(this.PrintSheetClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(170, 12);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(70, 40);
            this.cancelButton.TabIndex = 42;
            this.cancelButton.Click += new System.EventHandler(this.OpenSheetRecord);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(246, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(70, 40);
            this.closeButton.TabIndex = 43;
            this.closeButton.Click += new System.EventHandler(this.CloseClick);
            // 
            // CHOUYANGDANForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 603);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.scrollPanel);
            this.Name = "CHOUYANGDANForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BindControls);
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            this.scrollPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
