/*
 * Lets the user rebind each button's key. Setting ShortCutKey fills one list row per ShortcutKeys
 * property, showing its current key. A key press on the selected row replaces that row's key, and
 * OK writes every row back into the same object by property name. Only the OK handler writes, so
 * Cancel leaves the object as it was.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SolbeRel
{
    /// <summary>キー割り当てダイアログ</summary>
    public partial class KeyAssignForm : Form
    {
        private ShortcutKeys shortCutKey;

        public KeyAssignForm()
        {
            InitializeComponent();
        }

        /// <summary>ボタンへ割り当てたキー一覧 (OKでこのオブジェクトへ書き込む)</summary>
        public ShortcutKeys ShortCutKey
        {
            get { return shortCutKey; }
            set
            {
                shortCutKey = value;
                keyListView.Items.Clear();
                foreach (PropertyInfo property in typeof(ShortcutKeys).GetProperties())
                {
                    // The property name is both the row text and the name okButton_Click later
                    // looks up, so the two must stay the same string.
                    Keys key = shortCutKey.GetKey(property.Name);
                    ListViewItem item = new ListViewItem(new string[] { property.Name, key.ToString() });
                    // Tag carries the Keys value itself; the subitem text is only for display.
                    item.Tag = key;
                    keyListView.Items.Add(item);
                }
            }
        }

        /// <summary>選択中のボタンへ押されたキーを割り当てる</summary>
        private void keyListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (keyListView.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = keyListView.SelectedItems[0];
            // KeyData includes modifiers, so Ctrl+A is stored as Control | A rather than A alone.
            item.Tag = e.KeyData;
            item.SubItems[1].Text = e.KeyData.ToString();
            // Marking the key handled keeps the list view from acting on it itself, so an arrow
            // key is recorded instead of moving the selection.
            e.Handled = true;
        }

        /// <summary>新しいキーを書き込む</summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in keyListView.Items)
            {
                typeof(ShortcutKeys).GetProperty(item.Text).SetValue(shortCutKey, item.Tag, null);
            }
        }
    }
}
