/*
 * Dialog that lists each seller ID as a top-level tree node, with that seller's keywords as its
 * children, all expanded on open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HelperService.Entity;

namespace winZhuiciMain_Taobao
{
    /// <summary>
    /// 查看旺旺ID与关键词的对应：每个旺旺ID下列出它的关键词
    /// </summary>
    public partial class CheckMapping_Shop : Form
    {
        /// <summary>
        /// Nodes follow the list's order, so duplicate seller IDs become separate nodes; an empty
        /// list leaves the tree empty.
        /// </summary>
        public CheckMapping_Shop(List<SellerMappingKeywords> mappingList)
        {
            InitializeComponent();

            foreach (SellerMappingKeywords mapping in mappingList)
            {
                TreeNode node = tvMapping.Nodes.Add(mapping.Seller);
                foreach (string keyword in mapping.KeyWords)
                    node.Nodes.Add(keyword);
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
