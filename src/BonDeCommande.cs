/*
 * Builds a printable order form for one sale as a Telerik report. A constructor loads the sale by
 * its id from the entity model and turns each of its lines into a row of display strings. The sale
 * wrapper becomes the report's data source, and the row list feeds the table. InitializeComponent
 * creates the layout: shop details and client fields in the page header, a six-column line table
 * in the detail section, and totals in the report footer. Each cell reads its value through a
 * `Fields` expression against those objects. InitializeComponent must run before the data sources
 * are assigned, because it creates `dsVentes` and `dsLignes`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using System.Linq;
using System.Collections.Generic;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix
{
    public class BonDeCommande : Telerik.Reporting.Report
    {
        /// <summary>
        /// Entity context used to load the sale. It is either obtained from ModelTools or supplied
        /// by the caller.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        private Telerik.Reporting.GroupHeaderSection labelsGroupHeaderSection;
        private Telerik.Reporting.GroupFooterSection labelsGroupFooterSection;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox currentTimeTextBox;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.ObjectDataSource dsVentes;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.ObjectDataSource dsLignes;
        private Telerik.Reporting.ReportFooterSection reportFooterSection1;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox41;

        public BonDeCommande(int VenteID, bool ImpressionQteEnCommande)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            _Contexte = ModelTools.GetEntitiesModel();

            // The query is only composed here; the first matching sale is taken when
            // ExecQueryFirstOrDefault runs below.
            var laVente = _Contexte.GetAll<FluentModel.Vente>().Where(v => v.IdVente.Equals(VenteID));
            var Data = new BonDeCommandeData();
            Data.ImpressionQteEnCommande = ImpressionQteEnCommande;
            Data.IdVente = VenteID;
            Data.Vente = laVente.ExecQueryFirstOrDefault<FluentModel.Vente>();
            Data.Detail = new List<BonDeCommandeDetailData>();

            foreach (var ligne in Data.Vente.LigneVentes)
            {
                var x = ligne.IdTypeProduit;
                Data.Detail.Add(new BonDeCommandeDetailData(ligne, ImpressionQteEnCommande));
            }

            // This replaces the design-time `typeof(Vente)` placeholder with the wrapper object.
            // Header and footer expressions such as `Fields.Vente.Note` and `Fields.IdVente`
            // therefore resolve against `BonDeCommandeData`.
            dsVentes.DataSource = Data;
            base.DataSource = dsVentes;
            // `table1` is bound to `dsLignes` in InitializeComponent, so this assignment gives the
            // table one row per detail entry.
            dsLignes.DataSource = Data.Detail;
        }

        /// <summary>
        /// Same steps as the other constructor, except the sale is loaded through the caller's
        /// context instead of a new one.
        /// </summary>
        public BonDeCommande(CaldaRixEntitiesModel lContexte, int VenteID, bool ImpressionQteEnCommande)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            _Contexte = lContexte;
            var laVente = _Contexte.GetAll<FluentModel.Vente>().Where(v => v.IdVente.Equals(VenteID));
            var Data = new BonDeCommandeData();
            Data.ImpressionQteEnCommande = ImpressionQteEnCommande;
            Data.Vente = laVente.ExecQueryFirstOrDefault<FluentModel.Vente>();
            Data.IdVente = VenteID;
            Data.Detail = new List<BonDeCommandeDetailData>();
            foreach (var ligne in Data.Vente.LigneVentes)
            {                
                Data.Detail.Add(new BonDeCommandeDetailData(ligne, ImpressionQteEnCommande));
            }

            dsVentes.DataSource = Data;
            base.DataSource = dsVentes;
            dsLignes.DataSource = Data.Detail;
        }

        /// <summary>
        /// Data is bound in the constructors, so this handler assigns nothing.
        /// </summary>
        private void BonDeCommande_NeedDataSource(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Layout definition. Each `= Fields.X` string must match a property name on
        /// `BonDeCommandeData` or `BonDeCommandeDetailData`; renaming a property requires changing
        /// the matching expression here.
        /// </summary>
        private void InitializeComponent()
        {
            TableGroup tableGroup1 = new TableGroup();
            TableGroup tableGroup2 = new TableGroup();
            TableGroup tableGroup3 = new TableGroup();
            TableGroup tableGroup4 = new TableGroup();
            TableGroup tableGroup5 = new TableGroup();
            TableGroup tableGroup6 = new TableGroup();
            TableGroup tableGroup7 = new TableGroup();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BonDeCommande));
            Group group1 = new Group();
            StyleRule styleRule1 = new StyleRule();
            StyleRule styleRule2 = new StyleRule();
            StyleRule styleRule3 = new StyleRule();
            StyleRule styleRule4 = new StyleRule();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.labelsGroupFooterSection = new GroupFooterSection();
            this.labelsGroupHeaderSection = new GroupHeaderSection();
            this.pageFooter = new PageFooterSection();
            this.currentTimeTextBox = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.detail = new DetailSection();
            this.table1 = new Table();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.dsLignes = new ObjectDataSource();
            this.pageHeaderSection1 = new PageHeaderSection();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.reportFooterSection1 = new ReportFooterSection();
            this.textBox40 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox42 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.dsVentes = new ObjectDataSource();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // textBox31
            // 
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new SizeU(Unit.Cm(1.392), Unit.Cm(0.556));
            this.textBox31.Style.BackgroundColor = Color.Silver;
            this.textBox31.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox31.Style.Font.Size = Unit.Point(9D);
            this.textBox31.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox31.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox31.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox31.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox31.Value = "Qté";
            // 
            // textBox32
            // 
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new SizeU(Unit.Cm(8.747), Unit.Cm(0.556));
            this.textBox32.Style.BackgroundColor = Color.Silver;
            this.textBox32.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox32.Style.Font.Size = Unit.Point(9D);
            this.textBox32.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox32.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox32.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox32.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox32.Value = "Description";
            // 
            // textBox33
            // 
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.556));
            this.textBox33.Style.BackgroundColor = Color.Silver;
            this.textBox33.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox33.Style.Font.Size = Unit.Point(9D);
            this.textBox33.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox33.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox33.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox33.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox33.StyleName = "";
            this.textBox33.Value = "Commande";
            // 
            // textBox34
            // 
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new SizeU(Unit.Cm(1.647), Unit.Cm(0.556));
            this.textBox34.Style.BackgroundColor = Color.Silver;
            this.textBox34.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox34.Style.Font.Size = Unit.Point(9D);
            this.textBox34.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox34.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox34.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox34.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox34.StyleName = "";
            this.textBox34.Value = "Emporté";
            // 
            // textBox35
            // 
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new SizeU(Unit.Cm(1.577), Unit.Cm(0.556));
            this.textBox35.Style.BackgroundColor = Color.Silver;
            this.textBox35.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox35.Style.Font.Size = Unit.Point(9D);
            this.textBox35.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox35.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox35.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox35.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox35.Value = "Prix unit.";
            // 
            // textBox36
            // 
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new SizeU(Unit.Cm(2.582), Unit.Cm(0.556));
            this.textBox36.Style.BackgroundColor = Color.Silver;
            this.textBox36.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox36.Style.Font.Size = Unit.Point(9D);
            this.textBox36.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox36.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox36.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox36.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox36.StyleName = "";
            this.textBox36.Value = "Total";
            // 
            // labelsGroupFooterSection
            // 
            this.labelsGroupFooterSection.Height = Unit.Cm(0.132);
            this.labelsGroupFooterSection.Name = "labelsGroupFooterSection";
            this.labelsGroupFooterSection.Style.Visible = false;
            // 
            // labelsGroupHeaderSection
            // 
            this.labelsGroupHeaderSection.Height = Unit.Cm(0.132);
            this.labelsGroupHeaderSection.Name = "labelsGroupHeaderSection";
            this.labelsGroupHeaderSection.PrintOnEveryPage = true;
            this.labelsGroupHeaderSection.Style.Visible = false;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Unit.Cm(0.835);
            this.pageFooter.Items.AddRange(new ReportItemBase[] {
            this.currentTimeTextBox,
            this.textBox21,
            this.textBox24});
            this.pageFooter.Name = "pageFooter";
            // 
            // currentTimeTextBox
            // 
            this.currentTimeTextBox.Location = new PointU(Unit.Cm(14.4), Unit.Cm(0.053));
            this.currentTimeTextBox.Name = "currentTimeTextBox";
            this.currentTimeTextBox.Size = new SizeU(Unit.Cm(3.4), Unit.Cm(0.653));
            this.currentTimeTextBox.StyleName = "PageInfo";
            this.currentTimeTextBox.Value = "= \"Impression: \" + NOW()";
            // 
            // textBox21
            // 
            this.textBox21.Location = new PointU(Unit.Cm(0.4), Unit.Cm(0.053));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new SizeU(Unit.Cm(1.7), Unit.Cm(0.6));
            this.textBox21.Value = "Note:";
            // 
            // textBox24
            // 
            this.textBox24.Location = new PointU(Unit.Cm(2.1), Unit.Cm(0.053));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new SizeU(Unit.Cm(11.8), Unit.Cm(0.6));
            this.textBox24.Value = "=Fields.Vente.Note";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(1.268);
            this.detail.Items.AddRange(new ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(1.392)));
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(8.747)));
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2D)));
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(1.647)));
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(1.577)));
            this.table1.Body.Columns.Add(new TableBodyColumn(Unit.Cm(2.582)));
            this.table1.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.609)));
            this.table1.Body.SetCellContent(0, 0, this.textBox7);
            this.table1.Body.SetCellContent(0, 1, this.textBox9);
            this.table1.Body.SetCellContent(0, 4, this.textBox27);
            this.table1.Body.SetCellContent(0, 3, this.textBox28);
            this.table1.Body.SetCellContent(0, 5, this.textBox29);
            this.table1.Body.SetCellContent(0, 2, this.textBox30);
            tableGroup1.Name = "tableGroup";
            tableGroup1.ReportItem = this.textBox31;
            tableGroup2.Name = "tableGroup1";
            tableGroup2.ReportItem = this.textBox32;
            tableGroup3.Name = "group2";
            tableGroup3.ReportItem = this.textBox33;
            tableGroup4.Name = "group";
            tableGroup4.ReportItem = this.textBox34;
            tableGroup5.Name = "tableGroup2";
            tableGroup5.ReportItem = this.textBox35;
            tableGroup6.Name = "group1";
            tableGroup6.ReportItem = this.textBox36;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.ColumnHeadersPrintOnEveryPage = true;
            this.table1.DataSource = this.dsLignes;
            this.table1.Items.AddRange(new ReportItemBase[] {
            this.textBox7,
            this.textBox9,
            this.textBox30,
            this.textBox28,
            this.textBox27,
            this.textBox29,
            this.textBox31,
            this.textBox32,
            this.textBox33,
            this.textBox34,
            this.textBox35,
            this.textBox36});
            this.table1.KeepTogether = false;
            this.table1.Location = new PointU(Unit.Cm(0.055), Unit.Cm(0D));
            this.table1.Name = "table1";
            tableGroup7.Groupings.Add(new Grouping(null));
            tableGroup7.Name = "detailTableGroup";
            this.table1.RowGroups.Add(tableGroup7);
            this.table1.RowHeadersPrintOnEveryPage = true;
            this.table1.Size = new SizeU(Unit.Cm(17.945), Unit.Cm(1.165));
            this.table1.Style.BorderStyle.Default = BorderType.Solid;
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new SizeU(Unit.Cm(1.392), Unit.Cm(0.609));
            this.textBox7.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox7.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox7.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox7.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox7.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox7.Value = "= Fields.QuantitéAffichage";
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new SizeU(Unit.Cm(8.747), Unit.Cm(0.609));
            this.textBox9.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox9.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox9.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox9.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox9.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox9.Value = "= Fields.NomProduit";
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new SizeU(Unit.Cm(1.577), Unit.Cm(0.609));
            this.textBox27.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox27.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox27.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox27.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox27.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox27.Style.TextAlign = HorizontalAlign.Right;
            this.textBox27.Value = "= Fields.PrixUnitaireAffichage";
            // 
            // textBox28
            // 
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new SizeU(Unit.Cm(1.647), Unit.Cm(0.609));
            this.textBox28.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox28.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox28.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox28.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox28.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox28.StyleName = "";
            this.textBox28.Value = "=Fields.QuantitéEmporté";
            // 
            // textBox29
            // 
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new SizeU(Unit.Cm(2.582), Unit.Cm(0.609));
            this.textBox29.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox29.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox29.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox29.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox29.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox29.Style.TextAlign = HorizontalAlign.Right;
            this.textBox29.StyleName = "";
            this.textBox29.Value = "= Fields.TotalLigneAffichage";
            // 
            // textBox30
            // 
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new SizeU(Unit.Cm(2D), Unit.Cm(0.609));
            this.textBox30.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox30.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox30.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox30.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox30.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox30.StyleName = "";
            this.textBox30.Value = "=Fields.QuantitéCommande";
            // 
            // dsLignes
            // 
            this.dsLignes.DataSource = typeof(FluentModel.LigneVente);
            this.dsLignes.Name = "dsLignes";
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Height = Unit.Cm(7.5);
            this.pageHeaderSection1.Items.AddRange(new ReportItemBase[] {
            this.pictureBox1,
            this.textBox1,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox8,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.textBox20,
            this.textBox23,
            this.textBox22,
            this.textBox25,
            this.textBox26,
            this.textBox2});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.pictureBox1.MimeType = "image/png";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new SizeU(Unit.Cm(3.4), Unit.Cm(3.3));
            this.pictureBox1.Sizing = ImageSizeMode.ScaleProportional;
            this.pictureBox1.Value = new System.Drawing.Bitmap(1, 1);
            // 
            // textBox1
            // 
            this.textBox1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.4));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(Unit.Cm(4.8), Unit.Cm(0.5));
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.Font.Italic = true;
            this.textBox1.Style.Font.Name = "Arial";
            this.textBox1.Style.Font.Size = Unit.Point(11D);
            this.textBox1.Value = "Maison Exemple";
            // 
            // textBox3
            // 
            this.textBox3.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.9));
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Cm(4.8), Unit.Cm(0.5));
            this.textBox3.Style.Font.Bold = false;
            this.textBox3.Style.Font.Italic = false;
            this.textBox3.Style.Font.Name = "Arial";
            this.textBox3.Style.Font.Size = Unit.Point(10D);
            this.textBox3.Value = "Rue de l'Exemple, 1";
            // 
            // textBox4
            // 
            this.textBox4.Location = new PointU(Unit.Cm(0D), Unit.Cm(4.4));
            this.textBox4.Multiline = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Cm(4.8), Unit.Cm(0.5));
            this.textBox4.Style.Font.Bold = false;
            this.textBox4.Style.Font.Italic = false;
            this.textBox4.Style.Font.Name = "Arial";
            this.textBox4.Style.Font.Size = Unit.Point(10D);
            this.textBox4.Value = "B-0000 Exempleville";
            // 
            // textBox5
            // 
            this.textBox5.Location = new PointU(Unit.Cm(0D), Unit.Cm(4.9));
            this.textBox5.Multiline = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Cm(4.8), Unit.Cm(0.5));
            this.textBox5.Style.Font.Bold = false;
            this.textBox5.Style.Font.Italic = false;
            this.textBox5.Style.Font.Name = "Arial";
            this.textBox5.Style.Font.Size = Unit.Point(10D);
            this.textBox5.Value = "0400 00 00 00";
            // 
            // textBox6
            // 
            this.textBox6.Location = new PointU(Unit.Cm(0D), Unit.Cm(5.4));
            this.textBox6.Multiline = false;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Cm(5.3), Unit.Cm(0.5));
            this.textBox6.Style.Font.Bold = false;
            this.textBox6.Style.Font.Italic = false;
            this.textBox6.Style.Font.Name = "Arial";
            this.textBox6.Style.Font.Size = Unit.Point(9D);
            this.textBox6.Value = "NE: 0000.000.000 | RCN: 00.000";
            // 
            // textBox8
            // 
            this.textBox8.Location = new PointU(Unit.Cm(0D), Unit.Cm(5.9));
            this.textBox8.Multiline = false;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new SizeU(Unit.Cm(6.9), Unit.Cm(0.5));
            this.textBox8.Style.Font.Bold = false;
            this.textBox8.Style.Font.Italic = false;
            this.textBox8.Style.Font.Name = "Arial";
            this.textBox8.Style.Font.Size = Unit.Point(9D);
            this.textBox8.Value = "IBAN: BE00 0000 0000 0000  | BIC: XXXXBEXX";
            // 
            // textBox10
            // 
            this.textBox10.Location = new PointU(Unit.Cm(12.7), Unit.Cm(0.8));
            this.textBox10.Multiline = false;
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(Unit.Cm(1.7), Unit.Cm(0.6));
            this.textBox10.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox10.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Italic = false;
            this.textBox10.Style.Font.Name = "Arial";
            this.textBox10.Style.Font.Size = Unit.Point(8D);
            this.textBox10.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox10.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox10.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox10.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox10.Value = "Référence:";
            // 
            // textBox11
            // 
            this.textBox11.Location = new PointU(Unit.Cm(12.7), Unit.Cm(1.4));
            this.textBox11.Multiline = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new SizeU(Unit.Cm(1.7), Unit.Cm(0.6));
            this.textBox11.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox11.Style.Font.Bold = false;
            this.textBox11.Style.Font.Italic = false;
            this.textBox11.Style.Font.Name = "Arial";
            this.textBox11.Style.Font.Size = Unit.Point(8D);
            this.textBox11.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox11.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox11.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox11.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox11.Value = "Date:";
            // 
            // textBox12
            // 
            this.textBox12.Location = new PointU(Unit.Cm(12.7), Unit.Cm(2D));
            this.textBox12.Multiline = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new SizeU(Unit.Cm(1.7), Unit.Cm(0.6));
            this.textBox12.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox12.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox12.Style.Font.Bold = false;
            this.textBox12.Style.Font.Italic = false;
            this.textBox12.Style.Font.Name = "Arial";
            this.textBox12.Style.Font.Size = Unit.Point(8D);
            this.textBox12.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox12.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox12.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox12.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox12.Value = "Page:";
            // 
            // textBox13
            // 
            this.textBox13.Location = new PointU(Unit.Cm(14.4), Unit.Cm(2D));
            this.textBox13.Multiline = false;
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6));
            this.textBox13.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox13.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox13.Style.Font.Bold = false;
            this.textBox13.Style.Font.Italic = false;
            this.textBox13.Style.Font.Name = "Arial";
            this.textBox13.Style.Font.Size = Unit.Point(8D);
            this.textBox13.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox13.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox13.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox13.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox13.Value = "= PageNumber + \"/\" + PageCount";
            // 
            // textBox14
            // 
            this.textBox14.Location = new PointU(Unit.Cm(8.848), Unit.Cm(3.4));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new SizeU(Unit.Cm(8.552), Unit.Cm(0.5));
            this.textBox14.Style.Font.Bold = true;
            this.textBox14.Style.Font.Italic = false;
            this.textBox14.Style.Font.Name = "Arial";
            this.textBox14.Style.Font.Size = Unit.Point(12D);
            this.textBox14.Value = "= Fields.Vente.Client.NomComplet";
            // 
            // textBox15
            // 
            this.textBox15.Location = new PointU(Unit.Cm(8.848), Unit.Cm(3.9));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new SizeU(Unit.Cm(8.552), Unit.Cm(0.5));
            this.textBox15.Style.Font.Bold = false;
            this.textBox15.Style.Font.Italic = false;
            this.textBox15.Style.Font.Name = "Arial";
            this.textBox15.Style.Font.Size = Unit.Point(12D);
            this.textBox15.Value = "= Fields.Vente.Client.RueComplete";
            // 
            // textBox16
            // 
            this.textBox16.Location = new PointU(Unit.Cm(8.848), Unit.Cm(4.4));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new SizeU(Unit.Cm(8.552), Unit.Cm(0.5));
            this.textBox16.Style.Font.Bold = false;
            this.textBox16.Style.Font.Italic = false;
            this.textBox16.Style.Font.Name = "Arial";
            this.textBox16.Style.Font.Size = Unit.Point(12D);
            this.textBox16.Value = "= Fields.Vente.Client.LocaliteComplete";
            // 
            // textBox17
            // 
            this.textBox17.Location = new PointU(Unit.Cm(14.4), Unit.Cm(0.8));
            this.textBox17.Multiline = false;
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6));
            this.textBox17.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox17.Style.BorderStyle.Top = BorderType.Solid;
            this.textBox17.Style.Font.Bold = false;
            this.textBox17.Style.Font.Italic = false;
            this.textBox17.Style.Font.Name = "Arial";
            this.textBox17.Style.Font.Size = Unit.Point(8D);
            this.textBox17.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox17.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox17.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox17.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox17.Value = "= Fields.Vente.Date.Year + \"/\" + Fields.IdVente + IIf(Fields.Vente.ClientID > 0, \"/\" + Fields.Vente.ClientID, \"\")";
            // 
            // textBox18
            // 
            this.textBox18.Format = "{0:d}";
            this.textBox18.Location = new PointU(Unit.Cm(14.4), Unit.Cm(1.4));
            this.textBox18.Multiline = false;
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.6));
            this.textBox18.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox18.Style.Font.Bold = false;
            this.textBox18.Style.Font.Italic = false;
            this.textBox18.Style.Font.Name = "Arial";
            this.textBox18.Style.Font.Size = Unit.Point(8D);
            this.textBox18.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox18.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox18.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox18.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox18.Value = "= Fields.Vente.Date.Date";
            // 
            // textBox19
            // 
            this.textBox19.Location = new PointU(Unit.Cm(8.848), Unit.Cm(5.4));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new SizeU(Unit.Cm(8.552), Unit.Cm(0.7));
            this.textBox19.Style.Font.Bold = false;
            this.textBox19.Style.Font.Italic = false;
            this.textBox19.Style.Font.Name = "Arial";
            this.textBox19.Style.Font.Size = Unit.Point(10D);
            this.textBox19.Value = "= Fields.Vente.Client.Telephones";
            // 
            // textBox20
            // 
            this.textBox20.Location = new PointU(Unit.Cm(8.848), Unit.Cm(6.1));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new SizeU(Unit.Cm(8.552), Unit.Cm(0.5));
            this.textBox20.Style.Font.Bold = false;
            this.textBox20.Style.Font.Italic = false;
            this.textBox20.Style.Font.Name = "Arial";
            this.textBox20.Style.Font.Size = Unit.Point(10D);
            this.textBox20.Value = "= Fields.Vente.Client.Email";
            // 
            // textBox23
            // 
            this.textBox23.Location = new PointU(Unit.Cm(11.2), Unit.Cm(6.6));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new SizeU(Unit.Cm(2.1), Unit.Cm(0.6));
            this.textBox23.Value = "Paiement:";
            // 
            // textBox22
            // 
            this.textBox22.Location = new PointU(Unit.Cm(13.3), Unit.Cm(6.6));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new SizeU(Unit.Cm(4.1), Unit.Cm(0.6));
            this.textBox22.Value = "=Fields.Vente.StatutFinancierAffichage";
            // 
            // textBox25
            // 
            this.textBox25.Location = new PointU(Unit.Cm(12.7), Unit.Cm(0.3));
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new SizeU(Unit.Cm(4.2), Unit.Cm(0.5));
            this.textBox25.Style.Font.Size = Unit.Point(8D);
            this.textBox25.Value = "Encodage";
            // 
            // textBox26
            // 
            this.textBox26.Location = new PointU(Unit.Cm(16.9), Unit.Cm(0.3));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new SizeU(Unit.Cm(0.5), Unit.Cm(0.5));
            this.textBox26.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox26.Value = "";
            // 
            // textBox2
            // 
            this.textBox2.Location = new PointU(Unit.Cm(0D), Unit.Cm(6.4));
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Cm(6.9), Unit.Cm(0.5));
            this.textBox2.Style.Font.Bold = false;
            this.textBox2.Style.Font.Italic = false;
            this.textBox2.Style.Font.Name = "Arial";
            this.textBox2.Style.Font.Size = Unit.Point(9D);
            this.textBox2.Value = "www.shop.example  | info@shop.example";
            // 
            // reportFooterSection1
            // 
            this.reportFooterSection1.Height = Unit.Cm(1.868);
            this.reportFooterSection1.Items.AddRange(new ReportItemBase[] {
            this.textBox40,
            this.textBox39,
            this.textBox38,
            this.textBox37,
            this.textBox42,
            this.textBox41});
            this.reportFooterSection1.Name = "reportFooterSection1";
            // 
            // textBox40
            // 
            this.textBox40.Format = "{0:C2}";
            this.textBox40.Location = new PointU(Unit.Cm(15.454), Unit.Cm(0.6));
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new SizeU(Unit.Cm(2.545), Unit.Cm(0.6));
            this.textBox40.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox40.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox40.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox40.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox40.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox40.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox40.Style.TextAlign = HorizontalAlign.Right;
            this.textBox40.Value = "= Fields.Vente.MontantReduction";
            // 
            // textBox39
            // 
            this.textBox39.Location = new PointU(Unit.Cm(11.014), Unit.Cm(0.6));
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new SizeU(Unit.Cm(4.404), Unit.Cm(0.6));
            this.textBox39.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox39.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox39.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox39.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox39.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox39.Value = "= \"Réduction ( - \" + Fields.Vente.Reduction + \" %)\"";
            // 
            // textBox38
            // 
            this.textBox38.Location = new PointU(Unit.Cm(11.014), Unit.Cm(0D));
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new SizeU(Unit.Cm(4.404), Unit.Cm(0.6));
            this.textBox38.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox38.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox38.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox38.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox38.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox38.Value = "Sous-Total TVAC";
            // 
            // textBox37
            // 
            this.textBox37.Format = "{0:C2}";
            this.textBox37.Location = new PointU(Unit.Cm(15.454), Unit.Cm(0D));
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new SizeU(Unit.Cm(2.545), Unit.Cm(0.6));
            this.textBox37.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox37.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox37.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox37.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox37.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox37.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox37.Style.TextAlign = HorizontalAlign.Right;
            this.textBox37.Value = "= Fields.Vente.MontantAvantReduction";
            // 
            // textBox42
            // 
            this.textBox42.Location = new PointU(Unit.Cm(11.014), Unit.Cm(1.2));
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new SizeU(Unit.Cm(4.404), Unit.Cm(0.6));
            this.textBox42.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox42.Style.Font.Bold = true;
            this.textBox42.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox42.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox42.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox42.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox42.Value = "Total TVAC";
            // 
            // textBox41
            // 
            this.textBox41.Format = "{0:C2}";
            this.textBox41.Location = new PointU(Unit.Cm(15.454), Unit.Cm(1.2));
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new SizeU(Unit.Cm(2.545), Unit.Cm(0.6));
            this.textBox41.Style.BorderStyle.Bottom = BorderType.Solid;
            this.textBox41.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox41.Style.Font.Bold = true;
            this.textBox41.Style.Padding.Bottom = Unit.Cm(0.1);
            this.textBox41.Style.Padding.Left = Unit.Cm(0.1);
            this.textBox41.Style.Padding.Right = Unit.Cm(0.1);
            this.textBox41.Style.Padding.Top = Unit.Cm(0.1);
            this.textBox41.Style.TextAlign = HorizontalAlign.Right;
            this.textBox41.Value = "= Fields.Vente.MontantPaye";
            // 
            // dsVentes
            // 
            this.dsVentes.DataSource = typeof(FluentModel.Vente);
            this.dsVentes.Name = "dsVentes";
            // 
            // BonDeCommande
            // 
            group1.GroupFooter = this.labelsGroupFooterSection;
            group1.GroupHeader = this.labelsGroupHeaderSection;
            group1.Name = "labelsGroup";
            this.Groups.AddRange(new Group[] {
            group1});
            this.Items.AddRange(new ReportItemBase[] {
            this.labelsGroupHeaderSection,
            this.labelsGroupFooterSection,
            this.pageFooter,
            this.detail,
            this.pageHeaderSection1,
            this.reportFooterSection1});
            this.Name = "BonDeCommande";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = Color.White;
            styleRule1.Selectors.AddRange(new ISelector[] {
            new StyleSelector("Title")});
            styleRule1.Style.Color = Color.Black;
            styleRule1.Style.Font.Bold = true;
            styleRule1.Style.Font.Italic = false;
            styleRule1.Style.Font.Name = "Tahoma";
            styleRule1.Style.Font.Size = Unit.Point(18D);
            styleRule1.Style.Font.Strikeout = false;
            styleRule1.Style.Font.Underline = false;
            styleRule2.Selectors.AddRange(new ISelector[] {
            new StyleSelector("Caption")});
            styleRule2.Style.Color = Color.Black;
            styleRule2.Style.Font.Name = "Tahoma";
            styleRule2.Style.Font.Size = Unit.Point(10D);
            styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule3.Selectors.AddRange(new ISelector[] {
            new StyleSelector("Data")});
            styleRule3.Style.Font.Name = "Tahoma";
            styleRule3.Style.Font.Size = Unit.Point(9D);
            styleRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule4.Selectors.AddRange(new ISelector[] {
            new StyleSelector("PageInfo")});
            styleRule4.Style.Font.Name = "Tahoma";
            styleRule4.Style.Font.Size = Unit.Point(8D);
            styleRule4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.StyleSheet.AddRange(new StyleRule[] {
            styleRule1,
            styleRule2,
            styleRule3,
            styleRule4});
            this.Width = Unit.Cm(18D);
            this.NeedDataSource += new System.EventHandler(this.BonDeCommande_NeedDataSource);
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Report-level data object. `textBox17` builds the reference as year/IdVente, adding
        /// /ClientID only when ClientID &gt; 0: sale 57 for client 12 gives Y/57/12, while with
        /// ClientID 0 it stops at Y/57.
        /// </summary>
        private class BonDeCommandeData
        {
            public FluentModel.Vente Vente { get; set; }
            public int IdVente { get; set; }
            public bool ImpressionQteEnCommande { get; set; }

            /// <summary>
            /// Row list bound to `dsLignes`, in the same order as `Vente.LigneVentes`.
            /// </summary>
            public List<BonDeCommandeDetailData> Detail { get; set; }
        }

        private class BonDeCommandeDetailData
        {
            /// <summary>
            /// Fills the Commande and Emporté columns only when the flag is true; otherwise both
            /// stay null. When QteALivrer has a value, Commande is that value and Emporté is
            /// invoiced minus it: invoiced 5 with 2 to deliver gives "2" and "3". Without
            /// QteALivrer, the whole invoiced quantity goes to Commande and Emporté stays null.
            /// </summary>
            public BonDeCommandeDetailData(FluentModel.LigneVente ligne, bool ImpressionQuantiteEnCommande)
            {
                QuantitéAffichage = ligne.QuantitéAffichage;
                NomProduit = ligne.NomProduit;

                if (ImpressionQuantiteEnCommande)
                {
                    if (ligne.QteALivrer.HasValue)
                    {
                        QuantitéCommande = ligne.QteALivrer.Value.ToString();
                        QuantitéEmporté = (ligne.QuantiteFacturee - ligne.QteALivrer.Value).ToString();
                    }
                    else
                        QuantitéCommande = ligne.QuantiteFacturee.ToString();
                }
                    

                PrixUnitaireAffichage = ligne.PrixUnitaireAffichage;
                TotalLigneAffichage = ligne.TotalLigneAffichage;
                Vente = ligne.Vente;
            }

            /// <summary>
            /// Property names are referenced verbatim by the table cell expressions, accents
            /// included.
            /// </summary>
            public string QuantitéAffichage { get; set; }
            public string NomProduit { get; set; }
            public string QuantitéCommande { get; set; }
            public string QuantitéEmporté { get; set; }
            public string PrixUnitaireAffichage { get; set; }
            public string TotalLigneAffichage { get; set; }
            public FluentModel.Vente Vente { get; set; }
        }
    }
}
