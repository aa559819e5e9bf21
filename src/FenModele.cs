/*
 * Base form for the application's windows. Its constructor sets the Telerik application theme to
 * Windows7 before building its own components, and it gives derived forms a pair of cursor
 * helpers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace CaldaRix;

public class FenModele : RadForm
{
    #region Constructors & Destructor

    public FenModele()
    {
        ThemeResolutionService.ApplicationThemeName = "Windows7";
        InitializeComponent();
    }

    #endregion

    #region Private Fields

    private IContainer components;
    private Windows7Theme windows7Theme1;

    #endregion

    #region Methods

    /// <summary>
    /// Pair with CurseurParDefaut around slow work; FenClientRecherche.RefreshGrid sets it before
    /// loading and restores the default afterwards.
    /// </summary>
    protected void CurseurAttente()
    {
        Cursor = Cursors.WaitCursor;
    }

    protected void CurseurParDefaut()
    {
        Cursor = Cursors.Default;
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        windows7Theme1 = new Windows7Theme();
        ((ISupportInitialize)this).BeginInit();
        SuspendLayout();
        // 
        // FenModele
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(298, 279);
        Name = "FenModele";
        RootElement.ApplyShapeToControl = true;
        Text = "FenModele";
        ThemeName = "Windows7";
        ((ISupportInitialize)this).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
