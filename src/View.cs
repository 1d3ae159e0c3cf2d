/*
 * Builds WinForms controls for browsing dictionary entries. One method fills a combo box with
 * group descriptions from Database and preselects the default group. The other assembles a panel
 * for one Info record: Chinese text above Arabic text in a horizontal split, with the group
 * description and remark in a row above.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvario
{
    internal class View
    {
        /// <summary>
        /// 分组下拉框：列出各分组的描述，选中默认分组，和增删改查的 init_comboBox_table 一样
        /// </summary>
        public static void initTableBox(ComboBox box)
        {
            List<string> dbs = Database.getDicTablenames();
            // If several tables count as default, the last one wins; if none do, index 0 stays
            // selected.
            int comboBox_Index = 0;
            int index = 0;
            // Items are added in the same order as dbs, so index matches the combo position; for
            // tables [a, b, c] with b default, comboBox_Index becomes 1.
            foreach (string s in dbs)
            {
                if (Database.isDefaultTable(s))
                    comboBox_Index = index;
                index++;
                box.Items.Add(Database.getTableDescribe(s));
            }
            // 没有分组时不选
            if (box.Items.Count > 0)
                box.SelectedIndex = comboBox_Index;
        }

        /// <summary>
        /// A fresh panel and child controls are created on every call, with no event handlers; the
        /// caller must add the returned panel to a container.
        /// </summary>
        public static Panel getSplitContainer(Info info)
        {
            RichTextBox rb = new RichTextBox();
            TextBox t = new TextBox();
            TextBox dict = new TextBox();
            TextBox remark = new TextBox();
            
            Panel pl = new Panel();
            SplitContainer splitContainer1 = new SplitContainer();

            // 
            // pl_all
            // 
           
            pl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            // The dict and remark boxes sit side by side at y=3, and the split container starts at
            // y=30 below them.
            pl.Controls.Add(dict);
            pl.Controls.Add(splitContainer1);
            pl.Controls.Add(remark);
            pl.Location = new Point(6, 6);
            pl.Name = "pl_all";
            pl.Size = new Size(825, 366);
            pl.TabIndex = 43;

            // 
            // splitContainer1
            // 

            splitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            splitContainer1.Location = new Point(3, 30);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(rb);
            splitContainer1.Panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            splitContainer1.Panel2.Controls.Add(t);
            splitContainer1.Panel2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            splitContainer1.Size = new Size(819, 331);
            // The top pane gets 165 of the 331 pixels of height, so the 159-pixel rich text box
            // fits inside it.
            splitContainer1.SplitterDistance = 165;
            splitContainer1.TabIndex = 42;
            // 
            // tv_china
            // 
            rb.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            rb.Font = new Font("Arial", 21.75F);
            rb.Location = new Point(3, 3);
            rb.Name = "tv_china";
            rb.ScrollBars = RichTextBoxScrollBars.Vertical;
            rb.Size = new Size(813, 159);
            rb.TabIndex = 40;
            // The id goes after three line breaks between dashes, so china "水" with id 7 shows
            // "水\r\n\r\n\r\n-7-".
            rb.Text = info.china + "\r\n\r\n\r\n-" + info.id + "-";
            
            // 
            // tv_arab
            // 
            t.Multiline = true;
            t.ScrollBars = ScrollBars.Vertical;
            t.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            t.Font= Utils.getArabicFont(33);
            t.Location = new Point(3, 3);
            t.Name = "tv_arab";
            // Right-to-left layout lets the Arabic text align and flow correctly.
            t.RightToLeft = RightToLeft.Yes;
            t.Size = new Size(813,156);
            t.TabIndex = 41;
            t.Text = info.arab;

            // 
            // tv_dict
            // 
            dict.Location = new Point(3, 3);
            dict.Name = "tv_dict";
            dict.Size = new Size(137, 21);
            dict.TabIndex = 36;
            // Shows the group's description rather than its raw table name.
            dict.Text = Database.getTableDescribe(info.table);
           // 
            // tv_remark
            // 
            remark.Location = new Point(146, 3);
            remark.Name = "tv_remark";
            remark.Size = new Size(137, 21);
            remark.TabIndex = 36;
            remark.Text = info.remark;

            return pl;
        }

    }
}
