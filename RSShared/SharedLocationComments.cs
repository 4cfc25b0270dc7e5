/*
 * Shows the item's name and asks the service for the comments on the item, one row per comment
 * with its rating and text. Rate it opens the vote dialog, and the comments are fetched again when
 * the vote returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using RSShared.Properties;

namespace RSShared
{
    public interface ILocationCommentsForm
    {
        Control BtnOk { get; }
        Control BtnRateIt { get; }
        Label LblItemName { get; }
        ListView LstComments { get; }
    }

    /// <summary>
    /// The users' comments on the item's download, from the service; Rate it opens the vote.
    /// </summary>
    public abstract class SharedLocationComments : SharedDialog<ILocationCommentsForm>
    {
        public ScanItem Item { get; set; }

        protected void LocationComments_Load(object sender, EventArgs e)
        {
            _form.LblItemName.Text = Item.Name;
            LoadComments();
        }

        private void LoadComments()
        {
            // Clearing first keeps a reload after voting from doubling the rows. After a service
            // error the list is left empty.
            _form.LstComments.Items.Clear();
            XmlElement answer;
            try
            {
                answer = Service.Call("comments", "id", Item.Id);
            }
            catch (ServiceException ex)
            {
                SharedMessageUtils.Show(ex.Message, Resources.GalnoTra, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only child elements named "comment" become rows. GetAttribute gives an empty string
            // when a comment has no rating, so the rating cell is then blank.
            foreach (XmlElement c in answer.SelectNodes("comment"))
                _form.LstComments.Items.Add(new ListViewItem(new[] { c.GetAttribute("rating"), c.InnerText }));
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }

        protected void btnRateIt_Click(object sender, EventArgs e)
        {
            var v = ControllerFactory.New<SharedVoting>();
            v.Item = Item;
            // A vote cancelled or closed any other way leaves the list as it was.
            if (v.ShowDialog(Form) == DialogResult.OK)
                LoadComments();
        }
    }
}
