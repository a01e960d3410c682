/*
 * Dialog that lists each keyword as a top-level tree node, with that keyword's product names as
 * its children, all expanded on open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HelperService.Entity;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 查看关键词与宝贝名的对应：每个关键词下列出它的宝贝名
    /// </summary>
    public partial class CheckMapping_Baobei : Form
    {
        /// <summary>
        /// Nodes follow the list's order, so duplicate keywords become separate nodes; an empty
        /// list leaves the tree empty.
        /// </summary>
        public CheckMapping_Baobei(List<KeywordMappingBaobeis> mappingList)
        {
            InitializeComponent();

            foreach (KeywordMappingBaobeis mapping in mappingList)
            {
                TreeNode node = tvMapping.Nodes.Add(mapping.Keyword);
                foreach (string baobei in mapping.Baobei)
                    node.Nodes.Add(baobei);
            }
            // Called after every node is added so that all children show without clicking.
            tvMapping.ExpandAll();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
