/*
 * Lets the user pick entries from a fixed, in-code list of models and hands the picked ones back
 * to the caller. The constructor fills the private list and binds it to the grid as its data
 * source. When the confirm button is clicked, the handler copies every entry whose Checked flag is
 * true into the public result list and sets the dialog result. A caller should read that result
 * list only after the dialog has closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRIRATEC.Template.Public
{
    public partial class JNMLForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the picked entries for the caller. It is created empty in the constructor and only
        /// added to by the click handler, so it stays empty if nothing was checked or the dialog
        /// was cancelled.
        /// </summary>
        public List<NYZFModel.JNML> ReturnMLS;

        /// <summary>
        /// Holds the full set of choices that the grid shows. The same instances are later handed
        /// out through ReturnMLS, so a caller gets references to these models, not new objects.
        /// </summary>
        List<NYZFModel.JNML> Mls;
        public JNMLForm()
        {
            // The designer setup has to run first, because the grid control it creates is the one
            // that gets the data source at the end of this constructor.
            InitializeComponent();
            ReturnMLS = new List<NYZFModel.JNML>();
            // Each entry pairs a code in NUM with descriptive text in TM and starts unchecked. The
            // grid shows them in the order they are added here; it is not sorted by NUM, so CJ2010
            // comes before CJ2009.
            Mls = new List<NYZFModel.JNML>();

            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2001", TM = "尖兴路（沈蔡路-白湖小学）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2002", TM = "尖兴路（白湖小学-将众一组仓库）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2003", TM = "杨尖路（尖兴路-沈蔡路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2004", TM = "沈蔡路（杨尖路-永定店）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2005", TM = "沈蔡路（绿园路-永定店）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2006", TM = "白湖路（尖兴路-西店汤泉厂）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2007", TM = "建明路（青江路-前进路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2008", TM = "建明路（沈金路-向荣路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2010", TM = "绿园路（沈蔡路-新大泉厂）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "CJ2009", TM = "绿园路（沈蔡路-师大门）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2001", TM = "富园路（尖兴路-泾新路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2002", TM = "其荣路（沈蔡路-绿园路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2003", TM = "洪兰路（白湖路-骨科医院）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2004", TM = "洪兰路（青阳中学-白湖路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2005", TM = "春华路（尖兴路-邻里苑）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2007", TM = "春华路（精英医院-九华山路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2008", TM = "暮韶路（寿丰路-紫龙嘉南）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2009", TM = "神山路（白湖路-人民医院）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2010", TM = "神山路（青阳中学-白湖路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2011", TM = "邯郸路（东源路-包河大道）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2012", TM = "汤岳路（赵岵路-汤岳路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2013", TM = "东源路（春华路-龙腾路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2015", TM = "苏腾路（青江路-蕲阳路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2016", TM = "苏腾路（明珠广场-动物园）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2017", TM = "坡塘路（绿园路-腾飞路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2018", TM = "安厦路（寿丰路-紫龙嘉湖）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2019", TM = "天水路（南京路-金域华庭）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2020", TM = "天水路（南京路-徽州进口城）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2021", TM = "紫微路（春华路-学府园）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2022", TM = "湘江路（南京路-金域华庭）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2023", TM = "湘江路（师大-南京路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2024", TM = "花山区自北路（北京路-祁门路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2025", TM = "花山区中央大道（联合西路-自北路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2026", TM = "花山区正阳路（雄狮路-马钢医院）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2027", TM = "花山区东华路（九华北路-雄狮路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2028", TM = "花山区安民路（安东路-雄狮路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2029", TM = "花山区江南大道（采石南路-雄狮路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2030", TM = "市中区湖南路（长江东路-霍里路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2031", TM = "市中区湖北路（铁北路-滨江大道）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2032", TM = "市中区槐树路（霍里路-湖北路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2033", TM = "市中区湖南西路（电厂路-湖南中路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2034", TM = "市中区中山东路（金家桥路-海南西街）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2035", TM = "雨山区霍里路（湖南中路-湖南西路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2036", TM = "雨山区湄雨路（霍里路-采石南路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2037", TM = "雨山区和悦路（龙山路-雨山西路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2038", TM = "雨山区龙山路（和悦路-新东路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2039", TM = "博望区中心街（湖沿北路-医院路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2040", TM = "博望区中山路（中心街-景福路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2041", TM = "当涂县中兴大道（绿苑路-灵秀路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2042", TM = "当涂县黄山路（金锭路-雄路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2043", TM = "当涂县育才大道（灵秀路-谢路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2044", TM = "当涂县新市路（齐路口－下黄路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2045", TM = "当涂县银泉路(齐路口-望路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2046", TM = "当涂县南活路(大公路-赵路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2047", TM = "当涂县金锭路(博爱东路-芦蓝高速路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2048", TM = "当涂县育才大道(灵秀路-谢路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2049", TM = "当涂县齐福路(博爱路-沙路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2050", TM = "当涂县齐福路(金沙路-银泉路)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2051", TM = "当涂县博爱东路（中兴大道-公路桥路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2052", TM = "当涂县牛市路（公路桥路口-黄山路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2053", TM = "当涂县中兴大道(育才大道-中学远华段）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2054", TM = "当涂县中兴大道(容东路-育才大道）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2055", TM = "当涂县公路桥路（黄山路口-高速路口）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2056", TM = "当涂县朝阳路(新市南路-环城东路）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2057", TM = "当涂县望江路(环城西路-中兴大道）" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2058", TM = "当涂县环城路(黄山路口-吴路口)" });
            Mls.Add(new NYZFModel.JNML() { NUM = "ML2059", TM = "当涂县金亩路（博爱路-育才大道）" });

            // The list is bound once, after all entries are added. Later changes to the list
            // itself are not pushed to the grid by this code.
            gridControl1.DataSource = Mls;
        }

        /// <summary>
        /// Runs when the confirm button is clicked. It filters the bound list by each model's
        /// Checked flag, then sets DialogResult. On a form shown modally, setting DialogResult
        /// closes it.
        /// </summary>
        void SureButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop walks Mls rather than the grid rows, so picked entries come back in
                // list order, not in any on-screen order.
                foreach (NYZFModel.JNML ItemModel in Mls)
                {
                    {
                        // Only entries whose flag is true when the button is clicked are
                        // collected. Nothing here clears ReturnMLS first, so each run of this
                        // handler appends to whatever the list already holds.
                        if (ItemModel.Checked)
                        {
                            ReturnMLS.Add(ItemModel);
                        }
                    }
                }
                // This is set only after the whole loop has finished, so OK means every checked
                // entry has already been added.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // If anything in the loop throws, the dialog reports Cancel instead of OK.
                // ReturnMLS may already hold the entries added before the failure, so callers
                // should check the dialog result before using it.
                this.DialogResult = DialogResult.Cancel;
                BRIRATEC.Common.PublicObj.ShowError(ex);
            }
        }
    }
}
