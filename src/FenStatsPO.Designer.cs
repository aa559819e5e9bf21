namespace CaldaRix
{
    partial class FenStatsPO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadPageView pvStands;
        private Telerik.WinControls.UI.RadButton btnAnnuler;
        private Telerik.WinControls.UI.RadPageViewPage pageStand1;
        private Telerik.WinControls.UI.RadPageViewPage pageStand2;
        private Telerik.WinControls.UI.RadPageViewPage pageStand3;
        private Telerik.WinControls.UI.RadPageViewPage pageStand4;
        private Telerik.WinControls.UI.RadPageViewPage pageStand5;
        private Telerik.WinControls.UI.RadPageViewPage pageStand6;
        private Telerik.WinControls.UI.RadPageViewPage pageStand7;
        private Telerik.WinControls.UI.RadPageViewPage pageStand8;
        private Telerik.WinControls.UI.RadPageViewPage pageStand9;
        private Telerik.WinControls.UI.RadPageViewPage pageStand10;
        private Telerik.WinControls.UI.RadPageViewPage pageStand11;
        private Telerik.WinControls.UI.RadGridView gvStand1;
        private Telerik.WinControls.UI.RadGridView gvStand2;
        private Telerik.WinControls.UI.RadGridView gvStand3;
        private Telerik.WinControls.UI.RadGridView gvStand4;
        private Telerik.WinControls.UI.RadGridView gvStand5;
        private Telerik.WinControls.UI.RadGridView gvStand6;
        private Telerik.WinControls.UI.RadGridView gvStand7;
        private Telerik.WinControls.UI.RadGridView gvStand8;
        private Telerik.WinControls.UI.RadGridView gvStand9;
        private Telerik.WinControls.UI.RadGridView gvStand10;
        private Telerik.WinControls.UI.RadGridView gvStand11;
        private Telerik.WinControls.UI.RadPageViewPage pageStand12;
        private Telerik.WinControls.UI.RadPageViewPage pageStand13;
        private Telerik.WinControls.UI.RadGridView gvStand12;
        private Telerik.WinControls.UI.RadGridView gvStand13;
    }
}
