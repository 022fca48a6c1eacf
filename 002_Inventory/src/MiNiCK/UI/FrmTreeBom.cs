/*
 * Shows one product's bill of materials as a tree and searches that tree for a component code.
 * btFind_Click finds the product row in tb_01 by the typed code, adds a root node, and has
 * F.loadBom_forNode_byDt add the child nodes from the tb_04 rows. button1_Click walks the loaded
 * tree with FindNode and stores the Name of each match in tdlst_find. bthou_Click and btqian_Click
 * then move an index between ifirst and iend, selecting each match and turning it red. Loading a
 * tree or starting a new search clears the list and resets all three indices to -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using dll;
using System.Collections;

namespace MiNiCK.UI
{
public class FrmTreeBom : Form
{
    /// <summary>
    /// Holds the matching node Name keys in depth-first order; icureen indexes this list, and -1 in
    /// the three ints means there are no results to step through.
    /// </summary>
    ArrayList tdlst_find = new ArrayList();
    int ifirst = -1;
    int iend = -1;
    int icureen = -1;
    public FrmTreeBom()
    {
        InitializeComponent();
        // Sizes the form to the primary screen's working-area height minus 100 pixels; this runs
        // after InitializeComponent so it replaces the designer size.
        this.Height = Screen.PrimaryScreen.WorkingArea.Height-100;
    }

    #region
    private void btFind_Click(object sender, EventArgs e)
    {
        tv.Nodes.Clear();
        tdlst_find.Clear();
        ifirst = -1;
        iend = -1;
        icureen = -1;
        DataTable items = dbSub.GetDt("select * from tb_01 order by id");
        DataTable bomLines = dbSub.GetDt("select * from tb_04 order by i01,i03");
        // Apostrophes are doubled so a typed code stays a literal inside the DataTable.Select
        // filter; if no row matches, the tree stays empty.
        DataRow[] tdrr = items.Select(string.Format("s01='{0}'", txtbm.Text.Replace("'", "''")));
        if (tdrr.Length <= 0)
        {
            return;
        }
        string i01 = tdrr[0]["id"].ToString();
        string s01 = tdrr[0]["s01"].ToString();
        F.al_rd.Clear();
        // The node key is the tb_01 id twice plus a random number, e.g. id 15 and 372 give
        // "15|15|372"; menu01_Click reads the first field as the id.
        string nodeKey = string.Format("{0}|{0}|{1}", i01, F.igetnumRdmNoRepeat(0, 9999));
        tv.Nodes.Add(nodeKey, s01);
        F.loadBom_forNode_byDt(tv, nodeKey, false, items, bomLines);
        tv.ExpandAll();      
    }
    #endregion
    #region
    private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
    
    }
    #endregion

    #region
    private void button1_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(txtbm2.Text))
        {
            return;
        }
        tdlst_find.Clear();
        this.tv.ForeColor = Color.Black;
        ifirst = -1;
        iend = -1;
        icureen = -1;
        if (tv.Nodes.Count <= 0)
        {
            return;
        }
        // Only the first root node is searched, which is the single root added by btFind_Click.
        FindNode(tv.Nodes[0], this.txtbm2.Text);//开始查找
        if (tdlst_find.Count > 0)
        {
            lbinfo.Text = string.Format("共{0}个", tdlst_find.Count);
            ifirst = 0;
            icureen = 0;
            iend = tdlst_find.Count - 1;
            tv.CollapseAll();
            tv.Nodes[0].Expand();
            // Shows the first match at once; because bthou_Click advances after selecting, with 3
            // matches (ifirst 0, iend 2) icureen is left at 1.
            bthou_Click(bthou, null);
            return;
        }
        lbinfo.Text = "";
    }
    #endregion

    #region 
    private void FrmTreeBom_Load(object sender, EventArgs e)
    {
       
    }
    #endregion
    #region
    private void bthou_Click(object sender, EventArgs e)
    {
        // Selects the match at icureen and only then moves forward, so after a press of the other
        // button the first press here shows the node that button would have shown next.
        if (icureen != -1)
        {
            // Find(...)[0] throws if no node has this key any more; reloading the tree resets the
            // search state, so stale keys are not looked up. The null check below never catches that case.
            tv.SelectedNode = tv.Nodes.Find(tdlst_find[icureen].ToString(), true)[0];
            if (tv.SelectedNode != null)
            {
                tv.SelectedNode.ForeColor = Color.Red;
                tv.SelectedNode.Expand();
            }
            // At iend the index stays put and a message is shown instead.
            if (icureen != iend)
            {
                icureen++;
            }
            else
            {
                MessageBox.Show("已经是最后一个了！");
            }
        }
    }
    #endregion
    #region
    private void btqian_Click(object sender, EventArgs e)
    {
        if (icureen != -1)
        {
            tv.SelectedNode = tv.Nodes.Find(tdlst_find[icureen].ToString(), true)[0];
            if (tv.SelectedNode != null)
            {
                tv.SelectedNode.ForeColor = Color.Red;
                tv.SelectedNode.Expand();
            }
            // Mirror of bthou_Click: select the current match, then step back unless already at
            // ifirst.
            if (icureen != ifirst)
            {
                icureen--;
            }
            else
            {
                MessageBox.Show("已经是第一个了！");
            }
        }
    }
    #endregion
    #region
    /// <summary>
    /// Recursive and case-insensitive; a node matches when its text contains the code wrapped in
    /// 【】, and a matching node's children are not searched, so matches nested under a match are not
    /// listed. Any exception ends the search without a message.
    /// </summary>
    private void FindNode(TreeNode tnParent, string strValue)
    {
        try
        {
            if (tnParent == null) return;
            tnParent.ForeColor = Color.Black;
            if (tnParent.Text.ToLower().Contains(string.Format("【{0}】", strValue.ToLower())))
            {
                tdlst_find.Add(tnParent.Name);
                tnParent.ForeColor = Color.Red;
            }
            else
            {
                foreach (TreeNode nn in tnParent.Nodes)
                {
                    nn.ForeColor = Color.Black;
                    FindNode(nn, strValue);
                }
            }
        }
        catch
        {
        }
    }
    #endregion
    #region
    /// <summary>
    /// Exact-text search done without recursion: it goes down to FirstNode, across to NextNode, and
    /// climbs through Parent when it reaches tp.LastNode, stopping when it returns to tnParent. It
    /// returns the first match in pre-order, or null.
    /// </summary>
    private TreeNode FindNode2(TreeNode tnParent, string strValue)
    {
        if (tnParent == null) return null;
        if (tnParent.Text == strValue) return tnParent;
        if (tnParent.Nodes.Count == 0) return null;
        TreeNode tn = tnParent.FirstNode;
        TreeNode tp = tnParent;
        while (tn != null && tn != tnParent)
        {
            if (tn.Text == strValue) return tn;
            if (tn.Nodes.Count > 0)
            {
                tp = tn;
                tn = tn.FirstNode;
            }
            else if (tn != tp.LastNode)
            {
                tn = tn.NextNode;
            }
            else
            {
                // Climbs until an ancestor still has a next sibling; the loop guarantees tn is not
                // tp.LastNode, so NextNode below exists.
                while (tn != tnParent && tn == tp.LastNode)
                {
                    tn = tp;
                    tp = tp.Parent;
                }
                if (tn != tnParent)
                {
                    tn = tn.NextNode;
                }
            }
        }
        return null;
    }
    #endregion

    private void label1_Click(object sender, EventArgs e)
    {
        try
        {
            // With no node selected, SelectedNode is null and the catch swallows the resulting
            // exception.
            MessageBox.Show(string.Format("name:{0} \r\n text:{1}", tv.SelectedNode.Name, tv.SelectedNode.Text));
        }
        catch
        {
        }
    }

    private void menu01_Click(object sender, EventArgs e)
    {
        try
        {
            // Copies the tb_01 s01 value for the id in the node Name's first field; if that field
            // is not an integer or s01 is empty, the clipboard is left as it was.
            string[] tt = tv.SelectedNode.Name.Split(Pub.ch);
            int id;
            if (!int.TryParse(tt[0], out id))
            {
                return;
            }
            string s01 = dbSub.GetOneStr(string.Format("select s01 from tb_01 where id={0}", id));
            if (!string.IsNullOrEmpty(s01))
            {
                Clipboard.Clear();
                Clipboard.SetDataObject(s01);
            }
        }
        catch
        { }
    }

    private void bt_zhankai_Click(object sender, EventArgs e)
    {
        try
        {
            tv.ExpandAll();
        }
        catch
        { }
    }

    private void bt_zhedie_Click(object sender, EventArgs e)
    {
        try
        {
            tv.CollapseAll();
        }
        catch
        {}
    }



    #region Windows Form Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.TreeView tv;
    private System.Windows.Forms.TextBox txtbm;
    private System.Windows.Forms.Button btFind;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.TextBox txtbm2;
    private System.Windows.Forms.Button bthou;
    private System.Windows.Forms.Button btqian;
    private System.Windows.Forms.Label LblS01cz;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lbinfo;
    private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
    private ToolStripMenuItem menu01;
    private Button bt_zhankai;
    private Button bt_zhedie;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the click handlers and attaches tcmenu_copy (holding menu01) to tv as its context
    /// menu.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.tv = new System.Windows.Forms.TreeView();
            this.txtbm = new System.Windows.Forms.TextBox();
            this.btFind = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtbm2 = new System.Windows.Forms.TextBox();
            this.bthou = new System.Windows.Forms.Button();
            this.btqian = new System.Windows.Forms.Button();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbinfo = new System.Windows.Forms.Label();
            this.tcmenu_copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_zhankai = new System.Windows.Forms.Button();
            this.bt_zhedie = new System.Windows.Forms.Button();
            this.tcmenu_copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // tv
            // 
            this.tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tv.ContextMenuStrip = this.tcmenu_copy;
            this.tv.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tv.HotTracking = true;
            this.tv.Location = new System.Drawing.Point(12, 73);
            this.tv.Name = "tv";
            this.tv.PathSeparator = "~";
            this.tv.ShowNodeToolTips = true;
            this.tv.Size = new System.Drawing.Size(977, 584);
            this.tv.TabIndex = 95;
            this.tv.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);
            // 
            // txtbm
            // 
            this.txtbm.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbm.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtbm.Location = new System.Drawing.Point(81, 9);
            this.txtbm.Name = "txtbm";
            this.txtbm.Size = new System.Drawing.Size(121, 23);
            this.txtbm.TabIndex = 135;
            // 
            // btFind
            // 
            this.btFind.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btFind.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btFind.Location = new System.Drawing.Point(205, 7);
            this.btFind.Name = "btFind";
            this.btFind.Size = new System.Drawing.Size(167, 27);
            this.btFind.TabIndex = 136;
            this.btFind.Text = "<- 第一步：查看BOM(&S)";
            this.btFind.UseVisualStyleBackColor = false;
            this.btFind.Click += new System.EventHandler(this.btFind_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(583, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(188, 27);
            this.button1.TabIndex = 138;
            this.button1.Text = "<- 第二步：查找共用料(&F)";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtbm2
            // 
            this.txtbm2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtbm2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtbm2.Location = new System.Drawing.Point(462, 9);
            this.txtbm2.Name = "txtbm2";
            this.txtbm2.Size = new System.Drawing.Size(118, 23);
            this.txtbm2.TabIndex = 137;
            // 
            // bthou
            // 
            this.bthou.BackColor = System.Drawing.Color.White;
            this.bthou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bthou.Location = new System.Drawing.Point(843, 7);
            this.bthou.Name = "bthou";
            this.bthou.Size = new System.Drawing.Size(67, 27);
            this.bthou.TabIndex = 139;
            this.bthou.Text = "下一个";
            this.bthou.UseVisualStyleBackColor = false;
            this.bthou.Click += new System.EventHandler(this.bthou_Click);
            // 
            // btqian
            // 
            this.btqian.BackColor = System.Drawing.Color.White;
            this.btqian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btqian.Location = new System.Drawing.Point(775, 7);
            this.btqian.Name = "btqian";
            this.btqian.Size = new System.Drawing.Size(67, 27);
            this.btqian.TabIndex = 140;
            this.btqian.Text = "上一个";
            this.btqian.UseVisualStyleBackColor = false;
            this.btqian.Click += new System.EventHandler(this.btqian_Click);
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblS01cz.Location = new System.Drawing.Point(14, 15);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(63, 14);
            this.LblS01cz.TabIndex = 141;
            this.LblS01cz.Text = "货品编码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(381, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 142;
            this.label1.Text = "共用料编码";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lbinfo
            // 
            this.lbinfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbinfo.ForeColor = System.Drawing.Color.Red;
            this.lbinfo.Location = new System.Drawing.Point(912, 15);
            this.lbinfo.Name = "lbinfo";
            this.lbinfo.Size = new System.Drawing.Size(77, 14);
            this.lbinfo.TabIndex = 143;
            this.lbinfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu01});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new System.Drawing.Size(149, 26);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new System.Drawing.Size(148, 22);
            this.menu01.Text = "复制货品编码";
            this.menu01.Click += new System.EventHandler(this.menu01_Click);
            // 
            // bt_zhankai
            // 
            this.bt_zhankai.BackColor = System.Drawing.Color.White;
            this.bt_zhankai.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_zhankai.Location = new System.Drawing.Point(205, 40);
            this.bt_zhankai.Name = "bt_zhankai";
            this.bt_zhankai.Size = new System.Drawing.Size(80, 27);
            this.bt_zhankai.TabIndex = 146;
            this.bt_zhankai.Text = "全部展开";
            this.bt_zhankai.UseVisualStyleBackColor = false;
            this.bt_zhankai.Click += new System.EventHandler(this.bt_zhankai_Click);
            // 
            // bt_zhedie
            // 
            this.bt_zhedie.BackColor = System.Drawing.Color.White;
            this.bt_zhedie.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_zhedie.Location = new System.Drawing.Point(292, 40);
            this.bt_zhedie.Name = "bt_zhedie";
            this.bt_zhedie.Size = new System.Drawing.Size(80, 27);
            this.bt_zhedie.TabIndex = 145;
            this.bt_zhedie.Text = "全部折叠";
            this.bt_zhedie.UseVisualStyleBackColor = false;
            this.bt_zhedie.Click += new System.EventHandler(this.bt_zhedie_Click);
            // 
            // FrmTreeBom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 669);
            this.Controls.Add(this.bt_zhankai);
            this.Controls.Add(this.bt_zhedie);
            this.Controls.Add(this.lbinfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblS01cz);
            this.Controls.Add(this.btqian);
            this.Controls.Add(this.bthou);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtbm2);
            this.Controls.Add(this.btFind);
            this.Controls.Add(this.txtbm);
            this.Controls.Add(this.tv);
            this.Name = "FrmTreeBom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品树形BOM表及共用料查询";
            this.Load += new System.EventHandler(this.FrmTreeBom_Load);
            this.tcmenu_copy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
}
}
