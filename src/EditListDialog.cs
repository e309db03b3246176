using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace FenlaLia
{
    /// <summary>
    /// Edits a list of XML items, one grid row for each, as key and optional value attributes.
    /// OK writes the rows back into the list element; the caller saves its document.
    /// </summary>
    public partial class EditListDialog : Form
    {
        private readonly XmlElement mList;
        private readonly string mItemName;
        private readonly string mKeyAttribute;
        private readonly string mValueAttribute;
        private readonly bool mAllowEmptyValues;

        /// <param name="list">The element whose items are edited</param>
        /// <param name="itemName">The element name of each item</param>
        /// <param name="keyAttribute">The attribute shown in the first column</param>
        /// <param name="valueAttribute">The attribute shown in the second column; null for a list of keys only</param>
        /// <param name="allowEmptyValues">Whether a row with a key and an empty value is kept</param>
        /// <param name="keyHeading">The first column's heading</param>
        /// <param name="valueHeading">The second column's heading</param>
        /// <param name="description">What the list is for, shown above it</param>
        public EditListDialog(XmlElement list, string itemName, string keyAttribute, string valueAttribute, bool allowEmptyValues,
                              string keyHeading, string valueHeading, string description)
        {
            InitializeComponent();

            mList = list;
            mItemName = itemName;
            mKeyAttribute = keyAttribute;
            mValueAttribute = valueAttribute;
            mAllowEmptyValues = allowEmptyValues;

            uDescriptionLabel.Text = description;
            uListGrid.Columns.Add("uKeyColumn", keyHeading);
            if (valueAttribute != null)
                uListGrid.Columns.Add("uValueColumn", valueHeading);

            foreach (XmlElement item in GetItems())
            {
                if (valueAttribute != null)
                    uListGrid.Rows.Add(item.GetAttribute(keyAttribute), item.GetAttribute(valueAttribute));
                else
                    uListGrid.Rows.Add(item.GetAttribute(keyAttribute));
            }
        }

        private List<XmlElement> GetItems()
        {
            List<XmlElement> items = new List<XmlElement>();
            foreach (XmlNode node in mList.ChildNodes)
                if (node.NodeType == XmlNodeType.Element && node.Name == mItemName)
                    items.Add((XmlElement)node);
            return items;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            uListGrid.EndEdit();

            // The grid's rows replace the list's items, in the grid's order. A row without a key is
            // dropped, and so is a row without a value unless empty values are allowed.
            foreach (XmlElement item in GetItems())
                mList.RemoveChild(item);

            foreach (DataGridViewRow row in uListGrid.Rows)
            {
                string key = row.Cells[0].Value as string;
                if (row.IsNewRow || string.IsNullOrEmpty(key))
                    continue;

                XmlElement item = mList.OwnerDocument.CreateElement(mItemName);
                item.SetAttribute(mKeyAttribute, key);
                if (mValueAttribute != null)
                {
                    string value = row.Cells[1].Value as string;
                    if (string.IsNullOrEmpty(value) && !mAllowEmptyValues)
                        continue;
                    item.SetAttribute(mValueAttribute, value ?? string.Empty);
                }
                mList.AppendChild(item);
            }

            DialogResult = DialogResult.OK;
        }
    }
}
