using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RSShared
{
    public interface IResultsScreen
    {
        event EventHandler Load;
        Control BtnEnd { get; }
        Control BtnDownloadAll { get; }
        Control BtnEmailResults { get; }
        TorlariaView LstResults { get; }
        ToolStripMenuItem miName { get; }
        ToolStripMenuItem miArchive { get; }
        ToolStripMenuItem miHide { get; }
        ToolStripMenuItem miNameError { get; }
        ToolStripMenuItem miClose { get; }
        ComboBox CbSort { get; }
        Label LblTitle { get; }
        Label LblSort { get; }
        LinkLabel LnkPackAll { get; }
        Control Header { get; }
        PictureBox pbAlert { get; }
        Control PackModeHeader { get; }
        Control PackModebackupHeader { get; }
        Bitmap ImgPackModeHeader { get; }
        Bitmap ImgPackModeAlert { get; }
        bool IsNeedShare { get; }
        CheckBox ChkDrivers { get; }
        CheckBox ChkSoftware { get; }
        CheckBox ChkRecommended { get; }
        PictureBox PbHelpDrivers { get; }
        PictureBox PbHelpSoftware { get; }
        PictureBox PbHelpRecommended { get; }
        ContextMenuStrip MenuItem { get; }
        ContextMenuStrip MenuError { get; }
    }

    public abstract class SharedResultsScreen : SharedScreen<IResultsScreen>
    {
        protected bool hasDownloadingScreen;

        public string PackName { get; set; }

        /// <summary>
        /// The items of the pack shown in pack mode.
        /// </summary>
        public List<ScanItem> PackItems { get; set; }

        protected SortOrder CurrentSortOrder { get; set; }
        protected int OutOfDateDriversCount { get; set; }
        protected int OutOfDateSoftwareCount { get; set; }
        protected int TotalDriversCount { get; set; }
        protected int TotalSoftwareCount { get; set; }

        protected void AddItemsInOrderWithRecommended()
        {
        }

        protected virtual void InitiatePackMode()
        {
        }

        protected virtual void SetResultsGUI()
        {
        }

        protected abstract bool ShowRegisterForm();

        protected abstract DialogResult ShowRegisterWindow();

        protected virtual void FillCBSort()
        {
        }

        protected virtual void AddItems()
        {
        }

        protected void Results_Load(object sender, EventArgs e)
        {
        }

        protected void btnDownloadAll_Click(object sender, EventArgs e)
        {
        }

        protected void btnEnd_Click(object sender, EventArgs e)
        {
        }

        protected void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        protected void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        protected void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
        }

        protected void lnk_PackAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        protected void comboBoxSort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void SharedResultsTable_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
        }

        protected void SharedResultsTable_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        protected void SharedResultsTable_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
        }

        protected void SharedResultsTable_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
        }

        protected void SharedResultsTable_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected void SharedResultsTable_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected void SharedResultsTable_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        protected void SharedResultsTable_ColumnClick(object sender, ColumnClickEventArgs e)
        {
        }

        protected void pbHelpTip_MouseEnter(object sender, EventArgs e)
        {
        }
    }
}
