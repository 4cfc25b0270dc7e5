using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RSShared
{
    public interface IPackAddedForm
    {
        event EventHandler Load;
        Label LblMessage { get; }
        Label LblItems { get; }
        Button BtnOK { get; }
    }

    /// <summary>
    /// The notice after items were added to a pack: how many, to which pack, and their names.
    /// </summary>
    public abstract class SharedPackAdded : SharedDialog<IPackAddedForm>
    {
        public string PackName { get; set; }

        /// <summary>
        /// The items the service added (those already in the pack are not).
        /// </summary>
        public List<ScanItem> Items { get; set; }

        protected void PackAdded_Load(object sender, EventArgs e)
        {
            _form.LblMessage.Text = string.Format(Properties.Resources.PackAdded, Items.Count, PackName);
            var names = new List<string>();
            foreach (var item in Items)
                names.Add(item.Name);
            _form.LblItems.Text = string.Join(Environment.NewLine, names);
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }
    }
}
