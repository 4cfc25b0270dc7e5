/*
 * Builds the item-details form for SharedDetails and attaches a base handler to each control it
 * exposes: the load event, the timer, the five section labels, the two lists, the links and the
 * buttons. The history and competitors lists share one set of draw handlers, and the add-to-pack
 * link and the add-pack link both run the same handler.
 */
using System.Windows.Forms;
using RSShared;

namespace normeno
{
    class RSDetails : SharedDetails
    {
        public RSDetails()
        {
            var f = new FrmItemDetails();
            _form = f;
            f.Load += Details_Load;
            _form.Timer2.Tick += timer2_Tick;
            _form.LabelEssentials.Click += lblEssentials_Click;
            _form.LabelMoreInfo.Click += lblMoreInfo_Click;
            _form.LabelHistory.Click += lblHistory_Click;
            _form.LabelVendor.Click += lblVendor_Click;
            _form.LabelCompetitors.Click += lblCompetitors_Click;
            // Both lists get the same three draw handlers, so any change to the drawing affects
            // history and competitors alike.
            foreach (var list in new[] { _form.LstHistory, _form.LstCompetitors })
            {
                list.DrawColumnHeader += lst_DrawColumnHeader;
                list.DrawItem += lst_DrawItem;
                list.DrawSubItem += lst_DrawSubItem;
            }
            // Clicks, unlike drawing, get a separate handler for each list.
            _form.LstHistory.MouseClick += lstHistory_MouseClick;
            _form.LstCompetitors.MouseClick += lstCompetitors_MouseClick;
            _form.LblVendorWebsite.Click += lblVendorWebsite_Click;
            _form.LnkMoreInfo.LinkClicked += lnkMoreInfo_LinkClicked;
            // Mono places a link's drawn and clickable text as if aligned top left and clips it by its padding: aligned so and unpadded, it shows whole.
            _form.LnkMoreInfo.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            _form.LnkMoreInfo.Padding = Padding.Empty;
            _form.LnkMoreLinks.LinkClicked += lnkMoreLinks_LinkClicked;
            _form.BtnDownload.Click += btnDownload_Click;
            _form.BtnReportDownload.Click += btnReportBadDownload_Click;
            _form.BtnRateIt.Click += btnRateIt_Click;
            _form.BtnRecommend.Click += btnRecommend_Click;
            // This link and BtnAddPack both run lblAddToPack_LinkClicked, so adding to a pack
            // behaves the same from either one.
            _form.LblAddToPack.LinkClicked += lblAddToPack_LinkClicked;
            _form.BtnAddPack.LinkClicked += lblAddToPack_LinkClicked;
            _form.BtnClose.Click += btnClose_Click;
        }
    }
}
