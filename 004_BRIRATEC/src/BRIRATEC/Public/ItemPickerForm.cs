/*
 * Defines a dialog that lets the user pick one or more text lines from a category and hands them
 * back as a single string. Choosing a category in the combo box rebuilds the list box, mixing
 * literal lines with text fetched by integer id through LookupText. The OK button joins the
 * selected lines into returnStr with line breaks and closes with DialogResult.OK. The cancel
 * button closes with DialogResult.Cancel and leaves returnStr untouched. Controls are created and
 * wired in InitializeComponent, which the constructor runs before anything else.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using BRIRATEC;

namespace BRIRATEC.Public
{
    public class ItemPickerForm : DevExpress.XtraEditors.XtraForm
    {
        public ItemPickerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Result read by the caller after the dialog closes; stays null if nothing was ever
        /// selected, because the OK handler only appends to it.
        /// </summary>
        public string returnStr;

        /// <summary>
        /// Fetches display text for a numeric id from the resource helper and casts the returned
        /// object to string; used for list entries and for control names and captions.
        /// </summary>
        private static string LookupText(int id)
        {
            return (string)global::Resources2.ResourceLookup.Lookup3(id);
        }

        /// <summary>
        /// Appends the looked-up text for each id, in argument order, to the end of the list box.
        /// </summary>
        private void AddItems(params int[] ids)
        {
            foreach (int id in ids)
            {
                listBoxControl1.Items.Add(LookupText(id));
            }
        }

        /// <summary>
        /// Builds returnStr from the selected items: the loop appends every selected item except
        /// the last, each followed by CRLF, and the last one is added afterwards with no trailing
        /// break. With selections A, B, C the result is "A\r\nB\r\nC". With nothing selected the
        /// loop runs zero times (0 &lt; -1 is false), returnStr is left as it was, and the dialog
        /// still closes with OK.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControl1.SelectedItems.Count - 1; i++)
            {
                returnStr += listBoxControl1.SelectedItems[i].ToString() + "\r\n";
            }
            if (listBoxControl1.SelectedItems.Count < 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                returnStr += listBoxControl1.SelectedItems[listBoxControl1.SelectedItems.Count - 1].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching returnStr, so the caller can tell a cancel apart by the dialog
        /// result.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ItemPickerForm_Load(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// Replaces the list contents whenever the category changes; clearing first keeps entries
        /// from earlier categories from piling up.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string  str = (string)comboBoxEdit1.SelectedItem;
            listBoxControl1.Items.Clear();
            // Each case starts with the entry for id 77982, then the literal lines, then more
            // looked-up entries, so the list order is fixed by the order of these calls.
            switch (str) 
            {
                case "悬浮转燃烧":
                    AddItems(77982);
                    listBoxControl1.Items.Add("4min内右侧内芯受火面大板接缝2～3块碳化层向内收缩 ");
                    listBoxControl1.Items.Add("4min30s达到4min之前涂层形成的碳化层收缩处，两侧碳化层清晰可见  ");
                    listBoxControl1.Items.Add("5min30s右侧内芯受火面大板接缝处5～6块碳化层清晰可见 ");
                    listBoxControl1.Items.Add("6min30s两侧的内芯接缝又形成新的碳化层  ");
                    listBoxControl1.Items.Add("7min30s悬浮火焰转变为燃烧火焰，左右两部分（原背火面）发烟量增大现出白色烟气，碳化层形成 ");
                    listBoxControl1.Items.Add("8min30s板接缝碳化层火焰连成一片  ");
                    AddItems(78102, 78128, 78164, 78216, 78254);
                    break;
                case "碳化层形成":
                    AddItems(77982);
                    listBoxControl1.Items.Add("燃烧中期中间内芯板上半部碳化出现收缩开裂  ");
                    listBoxControl1.Items.Add("大量白色浓烟出现火势剧烈 ");
                    listBoxControl1.Items.Add("板间收缩开裂露出火焰 ");
                    listBoxControl1.Items.Add("燃烧开始受高温作用时本体部分已被完全炭化，表面仍存在白色涂料的碳化层 ");
                    listBoxControl1.Items.Add("燃烧时间好像与涂抹厚度无关 ");
                    listBoxControl1.Items.Add("防火涂料涂层及工字钢发泡呈蓬松状泡沫，厚度为原芯层的3～4倍，且发泡炭化层在火焰和电热炉灼烧下不易燃烧 ");
                    AddItems(78448, 78468, 78478, 78490, 78514);
                    break;
                case "热传递至碳化层背面":
                    AddItems(77982);
                    listBoxControl1.Items.Add("碳化层形成开始下滴≥50mm长的液状物 ");
                    listBoxControl1.Items.Add("轻迷尼板表面涂料被碳化 ");
                    listBoxControl1.Items.Add("板面的封雕胶条被碳化 ");
                    listBoxControl1.Items.Add("下部大半表面涂料被碳化成灰状白色碳 ");
                    listBoxControl1.Items.Add("炉膛内的中间和一角表明大面积被碳化 ");
                    listBoxControl1.Items.Add("左侧工字钢梁剥落的液状物溅落在陶瓷板上，溅落物下也立即形成碳化层 ");
                    AddItems(78732, 78426, 78750);
                    break;
                case "表面涂料碳化":
                    AddItems(77982);
                    listBoxControl1.Items.Add("燃烧一段时间后表面不再形成碳化层");
                    listBoxControl1.Items.Add("板表面成爬虫体行状态蠕动,板面完全碳化呈灰转动成蓬状泡 ");
                    listBoxControl1.Items.Add("表面涂料碳化区面积扩大到一定程度，碳化层厚度大于3mm时成为难燃层结构 ");
                    listBoxControl1.Items.Add("表面涂料碳化如蠕虫蠕动 ");
                    listBoxControl1.Items.Add("轻迷尼板上部被碳化 ");
                    listBoxControl1.Items.Add("板的4个边被碳化呈白色灰状燃烧物 ");
                    AddItems(78880, 78908, 78946, 78984, 79014, 79052, 79078, 79108, 79128);
                    break;
                case "碳化层炭化":
                    AddItems(77982);
                    listBoxControl1.Items.Add("内芯板级钢支撑柱刷于黑色的涂料首先变成灰色 ");
                    listBoxControl1.Items.Add("石壁：仍然是耐火的（无背火灾）清晰可见 ");
                    listBoxControl1.Items.Add("碳化层在烟体作用下熄灭、明火也随之消失，碳化层呈厚度3～5mm的颇有弹性的灰色炭化体 ");
                    listBoxControl1.Items.Add("碳化层完全炭化本体上升至炉结构面的2/3高度 ");
                    listBoxControl1.Items.Add("整个内部大板面被碳化成灰色的蓬状碳化 ");
                    listBoxControl1.Items.Add("碳化层厚度达3mm以上，碳化到3～5mm碳化不像理论感受上实现碳化层的强化及稳定下来，却变得更强了然而叫人糊涂了 ");
                    AddItems(79280, 79306, 79318, 79336, 79370, 79408, 79444, 79464, 79492, 79510,
                        79528, 79540, 79554, 79570, 79594, 79612, 79632, 79640, 79648, 79656,
                        79664, 79678, 79698, 79730, 79756, 79794, 79812, 79834, 79858, 79870,
                        79886, 79916, 79932, 79970, 80006, 80046, 80094, 80124, 80140, 80168);
                    break;
                case "碳化层收缩开裂":
                    AddItems(77982);
                    listBoxControl1.Items.Add("钢支撑柱全部碳化但不发泡 ");
                    listBoxControl1.Items.Add("钢支撑梁全部发泡或呈碳化灰色状即全部碳化不发泡 ");
                    listBoxControl1.Items.Add("防火涂料的工字钢呈明火消失的灰状碳化发泡 ");
                    listBoxControl1.Items.Add("封胶条被碳化情况经实验可知每种碳化情况下其层面性内芯即单结构型每块轻迷尼板的碳化层形状不同，有的板的5个边部被碳化有的只是两三个边被碳化 ");
                    listBoxControl1.Items.Add("热裂、高温脆裂的基本上都存在 ");
                    AddItems(80358, 80370, 80388, 80420, 80452, 80474, 80508, 80524, 80548, 80570,
                        80588, 80618, 80638, 80662, 80694, 80720, 80746, 80772, 80802, 80826,
                        80852, 80870, 80916);
                    break;
                case "龟裂或脆裂":
                    AddItems(77982);
                    listBoxControl1.Items.Add("防火涂料的碳化体随着时间向左右两侧增生且有明显的收缩处 ");
                    listBoxControl1.Items.Add("轻迷尼板的表面开裂，看到本体就觉得危险，轻迷尼板背面发生翘翻现象 ");
                    listBoxControl1.Items.Add("龟裂或脆裂的状态比较多 ");
                    listBoxControl1.Items.Add("熔融挥发破坏层局面呈油状移动 ");
                    listBoxControl1.Items.Add("碳化层与轻迷尼板呈分离状态，碳化层向两侧蠕动龟裂或脆裂 ");
                    listBoxControl1.Items.Add("燃烧后两侧未碳化的轻迷尼板呈深灰色，背受火面炉膛火焰强度减弱 ");
                    listBoxControl1.Items.Add("防火涂料碳化体收滴下的液状物是沥青蠕变体，沥青反应基耐热性分是相同的既使是厚型也可用薄型只是施工的作业性升温，但防火涂料渗透到封胶条底部（固体类）的粘结剂固然有迎火面被烧焦的现象但受胶条包围的部分内部底部形成较厚的碳化层。 ");
                    listBoxControl1.Items.Add("有耐掺透性的特点。由于粘结剂（胶合部）的类型的差别，随着温度上升5～7min厚度变化，在溶化状态下（燃烧开始至3min）单层（镁板B1级）加热面即单面受火板可不开裂，但4～8min背火面温度超过25℃防火涂料层的收缩反应随着涨出到250～300℃碳化层表面出现裂缝，胶条变化成为粘预层使其网化内部形成微量气泡推向表面防火涂料下淌352℃时碳化层表面下滴增至量少时间经过较长。 ");
                    listBoxControl1.Items.Add("防火涂料碳化层的下部分是碳塑膨胀的结果，通过电热设备加热等试验表明，其绝热性能高达1000℃，4～8min反应温度为600～800℃。 ");
                    listBoxControl1.Items.Add("沥青系的防火涂料碳化层呈现膨胀性，被碳化的远红外线对发泡物起促进作用。通过试验可知耐火保护所碳化时保持绝热性没有必要发泡，然而发了泡的碳化层却会被破坏失去隔绝性 。");
                    AddItems(81312, 81366, 81408, 81440, 81468, 81492, 81518, 81554, 81574, 81592,
                        81608, 81642, 81670, 81700, 81744, 81774, 81804, 81826, 81856, 81886,
                        81908, 81934, 81978);
                    break;
                // An unmatched selection, such as a null SelectedItem, leaves the list empty after
                // the clear above.
                default:
                    break;
            }
            // Sets the selected index to -1 so the rebuilt list starts with no item chosen.
            listBoxControl1.SelectedIndex = -1;
        }

        /// <summary>
        /// Designer container disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four controls, sets their layout, and hooks the button click and combo
        /// change handlers; names, captions, font family and the icon resource key all come from
        /// LookupText ids. The list box uses MultiSimple selection so each click toggles an item,
        /// which lets the OK handler collect several lines. The combo's seven category strings must
        /// match the case labels in comboBoxEdit1_SelectedIndexChanged exactly, or a choice falls
        /// through to the empty default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(269, 9);
            this.simpleButton1.Name = LookupText(40760);
            this.simpleButton1.Size = new System.Drawing.Size(46, 23);
            this.simpleButton1.TabIndex = 124;
            this.simpleButton1.Text = LookupText(40774);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(333, 9);
            this.simpleButton2.Name = LookupText(6896);
            this.simpleButton2.Size = new System.Drawing.Size(46, 23);
            this.simpleButton2.TabIndex = 123;
            this.simpleButton2.Text = LookupText(6918);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControl1.Appearance.Font = new System.Drawing.Font(LookupText(1324), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Location = new System.Drawing.Point(1, 38);
            this.listBoxControl1.Name = LookupText(65020);
            this.listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxControl1.Size = new System.Drawing.Size(406, 302);
            this.listBoxControl1.TabIndex = 126;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(12, 9);
            this.comboBoxEdit1.Name = LookupText(82024);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
                "悬浮转燃烧",
                "碳化层形成",
                "热传递至碳化层背面",
                "表面涂料碳化",
                "碳化层炭化",
                "碳化层收缩开裂",
                "龟裂或脆裂"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(223, 20);
            this.comboBoxEdit1.TabIndex = 127;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // ItemPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 342);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(LookupText(620))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = LookupText(82056);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupText(82080);
            this.Load += new System.EventHandler(this.ItemPickerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
