/*
 * Fills the FormValue202 tree with one of two fixed two-level layouts, chosen by comparing
 * SourceKey's text against two keys. Every label, including the keys themselves, comes from
 * DecryptString with a numeric key, so the tree's text lives entirely in DecryptString's table. If
 * SourceKey matches neither key, no nodes are added. Nodes are only appended here; nothing clears
 * FormValue202 first, so any roots already present stay ahead of these.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using TreeNode = System.Windows.Forms.TreeNode;

namespace App.Navigation
{
  internal partial class ItemTreeForm : XtraForm
  {
    /// <summary>
    /// Each branch builds a root node, fills its children, then attaches it to FormValue202, so
    /// roots appear in creation order. For example, the first layout yields 3 roots with 10, 27 and
    /// 27 children (64 leaves), and the second yields 7 roots with 10, 27, 5, 6, 10, 21 and 1
    /// children (80 leaves).
    /// </summary>
    private void BuildTree()
    {
      // The explicit cast throws InvalidCastException if SourceKey holds a non-string value; a
      // null SourceKey casts to null and goes on to the string comparisons.
      string text = (string)SourceKey;
      // This uses ordinal, case-sensitive string equality, so text must match DecryptString(34000)
      // exactly to select the three-root layout.
      if (text == DecryptString(34000))
      {
        // Each Nodes.Add(string) call creates a new child TreeNode whose text is the decrypted
        // label, so even a repeated key gets its own node.
        TreeNode treeNode = new TreeNode(DecryptString(59544));
        treeNode.Nodes.Add(DecryptString(24894));
        treeNode.Nodes.Add(DecryptString(59556));
        treeNode.Nodes.Add(DecryptString(59572));
        treeNode.Nodes.Add(DecryptString(60604));
        treeNode.Nodes.Add(DecryptString(60618));
        treeNode.Nodes.Add(DecryptString(60632));
        treeNode.Nodes.Add(DecryptString(60650));
        treeNode.Nodes.Add(DecryptString(60664));
        treeNode.Nodes.Add(DecryptString(59588));
        treeNode.Nodes.Add(DecryptString(3492));
        // The root is attached only after all ten children are in place, so it enters the tree
        // complete.
        FormValue202.Nodes.Add(treeNode);

        // This 27-child group is the same in both layouts, key for key and in the same order.
        TreeNode treeNode2 = new TreeNode(DecryptString(21594));
        treeNode2.Nodes.Add(DecryptString(59622));
        treeNode2.Nodes.Add(DecryptString(59636));
        treeNode2.Nodes.Add(DecryptString(60682));
        treeNode2.Nodes.Add(DecryptString(60696));
        treeNode2.Nodes.Add(DecryptString(59654));
        treeNode2.Nodes.Add(DecryptString(59664));
        treeNode2.Nodes.Add(DecryptString(59678));
        treeNode2.Nodes.Add(DecryptString(59692));
        treeNode2.Nodes.Add(DecryptString(59706));
        treeNode2.Nodes.Add(DecryptString(59720));
        treeNode2.Nodes.Add(DecryptString(60712));
        treeNode2.Nodes.Add(DecryptString(59738));
        treeNode2.Nodes.Add(DecryptString(59758));
        treeNode2.Nodes.Add(DecryptString(59778));
        treeNode2.Nodes.Add(DecryptString(59798));
        treeNode2.Nodes.Add(DecryptString(59822));
        treeNode2.Nodes.Add(DecryptString(59842));
        treeNode2.Nodes.Add(DecryptString(60732));
        treeNode2.Nodes.Add(DecryptString(60752));
        treeNode2.Nodes.Add(DecryptString(59862));
        treeNode2.Nodes.Add(DecryptString(59880));
        treeNode2.Nodes.Add(DecryptString(59900));
        treeNode2.Nodes.Add(DecryptString(60772));
        treeNode2.Nodes.Add(DecryptString(59926));
        treeNode2.Nodes.Add(DecryptString(59946));
        treeNode2.Nodes.Add(DecryptString(60802));
        treeNode2.Nodes.Add(DecryptString(59966));
        FormValue202.Nodes.Add(treeNode2);

        // The third root of this layout collects 27 children that the second layout splits across
        // several smaller roots, plus five keys (32094, 60822, 33292, 33880, 60834) that the
        // second layout never shows.
        TreeNode treeNode3 = new TreeNode(DecryptString(59998));
        treeNode3.Nodes.Add(DecryptString(59986));
        treeNode3.Nodes.Add(DecryptString(59532));
        treeNode3.Nodes.Add(DecryptString(32094));
        treeNode3.Nodes.Add(DecryptString(60822));
        treeNode3.Nodes.Add(DecryptString(33292));
        treeNode3.Nodes.Add(DecryptString(33880));
        treeNode3.Nodes.Add(DecryptString(24330));
        treeNode3.Nodes.Add(DecryptString(27268));
        treeNode3.Nodes.Add(DecryptString(60834));
        treeNode3.Nodes.Add(DecryptString(60010));
        treeNode3.Nodes.Add(DecryptString(60858));
        treeNode3.Nodes.Add(DecryptString(60870));
        treeNode3.Nodes.Add(DecryptString(23334));
        treeNode3.Nodes.Add(DecryptString(60882));
        treeNode3.Nodes.Add(DecryptString(23406));
        treeNode3.Nodes.Add(DecryptString(23624));
        treeNode3.Nodes.Add(DecryptString(23508));
        treeNode3.Nodes.Add(DecryptString(9668));
        treeNode3.Nodes.Add(DecryptString(9692));
        treeNode3.Nodes.Add(DecryptString(9644));
        treeNode3.Nodes.Add(DecryptString(9652));
        treeNode3.Nodes.Add(DecryptString(60890));
        treeNode3.Nodes.Add(DecryptString(23868));
        treeNode3.Nodes.Add(DecryptString(24168));
        treeNode3.Nodes.Add(DecryptString(24068));
        treeNode3.Nodes.Add(DecryptString(23968));
        treeNode3.Nodes.Add(DecryptString(27344));
        FormValue202.Nodes.Add(treeNode3);
        // The return stops here, so DecryptString(28338) is never evaluated and the second layout
        // cannot be appended after the first.
        return;
      }

      // This is reached only when the first key did not match; if this check also fails, the
      // method falls through and adds nothing.
      if (text == DecryptString(28338))
      {
        // The first two roots repeat the first layout's first two groups exactly, so both layouts
        // start with the same 10-child and 27-child sections.
        TreeNode treeNode4 = new TreeNode(DecryptString(59544));
        treeNode4.Nodes.Add(DecryptString(24894));
        treeNode4.Nodes.Add(DecryptString(59556));
        treeNode4.Nodes.Add(DecryptString(59572));
        treeNode4.Nodes.Add(DecryptString(60604));
        treeNode4.Nodes.Add(DecryptString(60618));
        treeNode4.Nodes.Add(DecryptString(60632));
        treeNode4.Nodes.Add(DecryptString(60650));
        treeNode4.Nodes.Add(DecryptString(60664));
        treeNode4.Nodes.Add(DecryptString(59588));
        treeNode4.Nodes.Add(DecryptString(3492));
        FormValue202.Nodes.Add(treeNode4);

        TreeNode treeNode5 = new TreeNode(DecryptString(21594));
        treeNode5.Nodes.Add(DecryptString(59622));
        treeNode5.Nodes.Add(DecryptString(59636));
        treeNode5.Nodes.Add(DecryptString(60682));
        treeNode5.Nodes.Add(DecryptString(60696));
        treeNode5.Nodes.Add(DecryptString(59654));
        treeNode5.Nodes.Add(DecryptString(59664));
        treeNode5.Nodes.Add(DecryptString(59678));
        treeNode5.Nodes.Add(DecryptString(59692));
        treeNode5.Nodes.Add(DecryptString(59706));
        treeNode5.Nodes.Add(DecryptString(59720));
        treeNode5.Nodes.Add(DecryptString(60712));
        treeNode5.Nodes.Add(DecryptString(59738));
        treeNode5.Nodes.Add(DecryptString(59758));
        treeNode5.Nodes.Add(DecryptString(59778));
        treeNode5.Nodes.Add(DecryptString(59798));
        treeNode5.Nodes.Add(DecryptString(59822));
        treeNode5.Nodes.Add(DecryptString(59842));
        treeNode5.Nodes.Add(DecryptString(60732));
        treeNode5.Nodes.Add(DecryptString(60752));
        treeNode5.Nodes.Add(DecryptString(59862));
        treeNode5.Nodes.Add(DecryptString(59880));
        treeNode5.Nodes.Add(DecryptString(59900));
        treeNode5.Nodes.Add(DecryptString(60772));
        treeNode5.Nodes.Add(DecryptString(59926));
        treeNode5.Nodes.Add(DecryptString(59946));
        treeNode5.Nodes.Add(DecryptString(60802));
        treeNode5.Nodes.Add(DecryptString(59966));
        FormValue202.Nodes.Add(treeNode5);

        // These five children include 59986 and 59532, which head the third group of the first
        // layout.
        TreeNode treeNode6 = new TreeNode(DecryptString(59098));
        treeNode6.Nodes.Add(DecryptString(27034));
        treeNode6.Nodes.Add(DecryptString(21692));
        treeNode6.Nodes.Add(DecryptString(21740));
        treeNode6.Nodes.Add(DecryptString(59986));
        treeNode6.Nodes.Add(DecryptString(59532));
        FormValue202.Nodes.Add(treeNode6);

        // Key 27268 also appears as a child in the first layout's third group; the other five
        // children here appear only in this layout.
        TreeNode treeNode7 = new TreeNode(DecryptString(3392));
        treeNode7.Nodes.Add(DecryptString(27268));
        treeNode7.Nodes.Add(DecryptString(12768));
        treeNode7.Nodes.Add(DecryptString(12780));
        treeNode7.Nodes.Add(DecryptString(12796));
        treeNode7.Nodes.Add(DecryptString(12808));
        treeNode7.Nodes.Add(DecryptString(12824));
        FormValue202.Nodes.Add(treeNode7);

        // All ten children of this root are keys used nowhere else in either layout.
        TreeNode treeNode8 = new TreeNode(DecryptString(21526));
        treeNode8.Nodes.Add(DecryptString(60906));
        treeNode8.Nodes.Add(DecryptString(60932));
        treeNode8.Nodes.Add(DecryptString(60950));
        treeNode8.Nodes.Add(DecryptString(60968));
        treeNode8.Nodes.Add(DecryptString(60990));
        treeNode8.Nodes.Add(DecryptString(61012));
        treeNode8.Nodes.Add(DecryptString(61038));
        treeNode8.Nodes.Add(DecryptString(61060));
        treeNode8.Nodes.Add(DecryptString(61090));
        treeNode8.Nodes.Add(DecryptString(61112));
        FormValue202.Nodes.Add(treeNode8);

        // Apart from the three keys 61142, 61168 and 61196, these 21 children are the first
        // layout's 24330 entry followed by its final 17 entries (60858 through 27344) in the same
        // order.
        TreeNode treeNode9 = new TreeNode(DecryptString(61130));
        treeNode9.Nodes.Add(DecryptString(24330));
        treeNode9.Nodes.Add(DecryptString(61142));
        treeNode9.Nodes.Add(DecryptString(61168));
        treeNode9.Nodes.Add(DecryptString(61196));
        treeNode9.Nodes.Add(DecryptString(60858));
        treeNode9.Nodes.Add(DecryptString(60870));
        treeNode9.Nodes.Add(DecryptString(23334));
        treeNode9.Nodes.Add(DecryptString(60882));
        treeNode9.Nodes.Add(DecryptString(23406));
        treeNode9.Nodes.Add(DecryptString(23624));
        treeNode9.Nodes.Add(DecryptString(23508));
        treeNode9.Nodes.Add(DecryptString(9668));
        treeNode9.Nodes.Add(DecryptString(9692));
        treeNode9.Nodes.Add(DecryptString(9644));
        treeNode9.Nodes.Add(DecryptString(9652));
        treeNode9.Nodes.Add(DecryptString(60890));
        treeNode9.Nodes.Add(DecryptString(23868));
        treeNode9.Nodes.Add(DecryptString(24168));
        treeNode9.Nodes.Add(DecryptString(24068));
        treeNode9.Nodes.Add(DecryptString(23968));
        treeNode9.Nodes.Add(DecryptString(27344));
        FormValue202.Nodes.Add(treeNode9);

        // This root uses the same label key 59998 as the first layout's third root, but here it
        // holds only the 60010 child.
        TreeNode treeNode10 = new TreeNode(DecryptString(59998));
        treeNode10.Nodes.Add(DecryptString(60010));
        FormValue202.Nodes.Add(treeNode10);
      }
    }
  }
}
