/*
 * Lets the user pair each article field with a column name through drop-down boxes that all share
 * one list of choices: a placeholder entry at index 0, then the column names from the settings
 * source. When the form is shown, a serial-number check picks full or trial mode, and only then is
 * LoadSettings queued, so the trial flag is already set when it decides which saved pairings to
 * restore. LoadSettings fills every box from Settings.FILE and selects the stored column for each
 * key. SaveSettings writes each box's shown text back under the same keys and saves the file.
 * Price pairings are passed to a DynamicMappingBoxPanel keyed by price list code, and
 * IsLoadingSettings on both the form and the panel stops change-driven saving while a load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base.Data.Settings.ApplicationSettings;
using Base.Data.Settings.ArticleSettings;
using Base.Security;

namespace Base.UserInterface.Dialogs.Article
{
    /// <summary>
    /// Every helper below touches the same boxes one by one. A box added to the form has to be
    /// added to each helper, and to LoadSettings and SaveSettings with its own settings key, or
    /// that operation will skip it.
    /// </summary>
    public class ArticleColumnMappingDialog : Form
    {
        /// <summary>
        /// True only while LoadSettings runs. OnColumnMappingChanged checks it so that selecting
        /// the restored values one by one does not write a half-loaded state back to the settings
        /// file.
        /// </summary>
        protected bool IsLoadingSettings;
        /// <summary>
        /// Set by ShowWithFullFunctionality or ShowWithTrialFunctionality before LoadSettings runs.
        /// When true, LoadSettings restores only the number, name and NameX pairings, puts the
        /// other fixed boxes at the placeholder and sets no price pairings.
        /// </summary>
        protected bool IsTrial;
        /// <summary>
        /// Price list codes, held as the list reference passed to the constructor. Each code forms
        /// a settings key of ARTICLE_PRICE_ plus the code: code A gives ARTICLE_PRICE_A. The order
        /// of this list is the order in which price pairings are loaded and saved.
        /// </summary>
        protected List<string> PriceListCode;
        /// <summary>
        /// Display names for the price lists, passed with the codes to PriceMappBoxes.Init and read
        /// nowhere else in this class.
        /// </summary>
        protected List<string> PriceListName;

        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TableLayoutPanel tableLayoutPanel5;
        private ComboBox NameXMappBox;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label15;
        private Label label16;
        private Label label31;
        private Label label17;
        private Label label18;
        private Label label29;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Paired with ARTICLE_NUMBER. NumberMappBox and NameMappBox are the only pairing boxes the
        /// two mode methods never disable, so both stay usable in trial mode.
        /// </summary>
        private ComboBox NumberMappBox;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label83;
        private Panel Button_Panel;
        private Button Cancel_Button;
        /// <summary>
        /// Closes the dialog with DialogResult.OK and is the form's AcceptButton, so Enter triggers
        /// it. It has no click handler of its own.
        /// </summary>
        private Button Save_Button;
        /// <summary>
        /// Wired to RemoveMapping_Button_Click in InitializeComponent.
        /// </summary>
        private Button RemoveMapping_Button;
        private TabPage tabPage1;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label36;
        private Label label35;
        /// <summary>
        /// Paired with ARTICLE_NAME and, like NumberMappBox, left enabled in trial mode.
        /// </summary>
        private ComboBox NameMappBox;
        private ComboBox TypeMappBox;
        private ComboBox MaximumOrderMappBox;
        private ComboBox EstimatedOtherMappBox;
        private ComboBox EstimatedPurchasePriceMappBox;
        private ComboBox TimeOfDeliveryMappBox;
        private ComboBox WeightMappBox;
        private ComboBox PlaceInStockMappBox;
        private ComboBox LandOfOriginCodeMappBox;
        private ComboBox Remark1MappBox;
        private ComboBox ClosingFlagMappBox;
        private ComboBox NoteOfOutstandingArticlesMappBox;
        private ComboBox SortOrderMappBox;
        private ComboBox BarCodeMappBox;
        private ComboBox AccountingCodeMappBox;
        private ComboBox GroupMappBox;
        private Label label47;
        private Label label46;
        private Label label45;
        private ComboBox Remark2MappBox;
        private ComboBox WebshopMappBox;
        private ComboBox StockGoodsMappBox;
        private ComboBox ExportCodeMappBox;
        private ComboBox BarCodeTypeMappBox;
        private ComboBox DocumentPathMappBox;
        private ComboBox UnitCodeMappBox;
        private ComboBox ShortNameMappBox;
        private ComboBox MinimumOrderMappBox;
        private ComboBox OrderPointMappBox;
        private ComboBox EstimatedCargoFeeMappBox;
        private ComboBox SupplierNumberMappBox;
        private ComboBox VolumeMappBox;
        private ComboBox QuantityInStockMappBox;
        private ComboBox LandOfOriginMappBox;
        /// <summary>
        /// Holds one pairing box per price list. The form forwards every add, remove, rename,
        /// clear, enable and text change to it, so the price boxes keep the same choices as the
        /// fixed boxes.
        /// </summary>
        private DynamicMappingBoxPanel PriceMappBoxes;

        /// <summary>
        /// Has the same signature as LoadSettings, so the Shown handler can hand LoadSettings to
        /// BeginInvoke with the file name as its single argument.
        /// </summary>
        protected delegate void OnLoadingSettings( string filename );

        /// <summary>
        /// Builds the controls first, because PriceMappBoxes exists only after InitializeComponent.
        /// It then hands the price lists to the panel so the panel can create its boxes. Both flags
        /// start false, and the real mode is decided later in the Shown handler.
        /// </summary>
        public ArticleColumnMappingDialog( List<string> price_list_code, List<string> price_list_name )
        {
            this.InitializeComponent();
            PriceListCode = price_list_code;
            PriceListName = price_list_name;
            PriceMappBoxes.Init( PriceListCode, PriceListName );
            IsLoadingSettings = false;
            IsTrial = false;
        }

        /// <summary>
        /// Enables every pairing box except NumberMappBox and NameMappBox, which keep their
        /// designer state. Clearing IsTrial here matters to the next LoadSettings call, which then
        /// restores every saved pairing.
        /// </summary>
        protected void ShowWithFullFunctionality()
        {
            IsTrial = false;
            NameXMappBox.Enabled = true;
            ShortNameMappBox.Enabled = true;
            GroupMappBox.Enabled = true;
            AccountingCodeMappBox.Enabled = true;
            StockGoodsMappBox.Enabled = true;
            UnitCodeMappBox.Enabled = true;
            SortOrderMappBox.Enabled = true;
            QuantityInStockMappBox.Enabled = true;
            OrderPointMappBox.Enabled = true;
            MinimumOrderMappBox.Enabled = true;
            MaximumOrderMappBox.Enabled = true;
            TimeOfDeliveryMappBox.Enabled = true;
            PlaceInStockMappBox.Enabled = true;
            WeightMappBox.Enabled = true;
            VolumeMappBox.Enabled = true;
            SupplierNumberMappBox.Enabled = true;
            NoteOfOutstandingArticlesMappBox.Enabled = true;
            LandOfOriginMappBox.Enabled = true;
            ExportCodeMappBox.Enabled = true;
            Remark1MappBox.Enabled = true;
            Remark2MappBox.Enabled = true;
            DocumentPathMappBox.Enabled = true;
            ClosingFlagMappBox.Enabled = true;
            EstimatedPurchasePriceMappBox.Enabled = true;
            EstimatedCargoFeeMappBox.Enabled = true;
            EstimatedOtherMappBox.Enabled = true;
            // The price panel is switched through its own Enable property rather than Enabled.
            PriceMappBoxes.Enable = true;
            BarCodeMappBox.Enabled = true;
            BarCodeTypeMappBox.Enabled = true;
            TypeMappBox.Enabled = true;
            WebshopMappBox.Enabled = true;
            LandOfOriginCodeMappBox.Enabled = true;
        }

        /// <summary>
        /// Mirror of ShowWithFullFunctionality: it disables the same boxes and the price panel and
        /// sets IsTrial, leaving only the number and name pairings for the user to choose.
        /// </summary>
        protected void ShowWithTrialFunctionality()
        {
            IsTrial = true;
            NameXMappBox.Enabled = false;
            ShortNameMappBox.Enabled = false;
            GroupMappBox.Enabled = false;
            AccountingCodeMappBox.Enabled = false;
            StockGoodsMappBox.Enabled = false;
            UnitCodeMappBox.Enabled = false;
            SortOrderMappBox.Enabled = false;
            QuantityInStockMappBox.Enabled = false;
            OrderPointMappBox.Enabled = false;
            MinimumOrderMappBox.Enabled = false;
            MaximumOrderMappBox.Enabled = false;
            TimeOfDeliveryMappBox.Enabled = false;
            PlaceInStockMappBox.Enabled = false;
            WeightMappBox.Enabled = false;
            VolumeMappBox.Enabled = false;
            SupplierNumberMappBox.Enabled = false;
            NoteOfOutstandingArticlesMappBox.Enabled = false;
            LandOfOriginMappBox.Enabled = false;
            ExportCodeMappBox.Enabled = false;
            Remark1MappBox.Enabled = false;
            Remark2MappBox.Enabled = false;
            DocumentPathMappBox.Enabled = false;
            ClosingFlagMappBox.Enabled = false;
            EstimatedPurchasePriceMappBox.Enabled = false;
            EstimatedCargoFeeMappBox.Enabled = false;
            EstimatedOtherMappBox.Enabled = false;
            PriceMappBoxes.Enable = false;
            BarCodeMappBox.Enabled = false;
            BarCodeTypeMappBox.Enabled = false;
            TypeMappBox.Enabled = false;
            WebshopMappBox.Enabled = false;
            LandOfOriginCodeMappBox.Enabled = false;
        }

        /// <summary>
        /// Puts the same text in every box, the price panel included. RemoveMapping_Button_Click
        /// passes the placeholder text to reset all pairings at once, and ClearMappBoxes does the
        /// same after emptying the lists. This method itself writes nothing to the settings file.
        /// </summary>
        private void SetTextMappBoxes( string item )
        {
            NumberMappBox.Text = item;
            NameMappBox.Text = item;
            NameXMappBox.Text = item;
            ShortNameMappBox.Text = item;
            GroupMappBox.Text = item;
            AccountingCodeMappBox.Text = item;
            StockGoodsMappBox.Text = item;
            UnitCodeMappBox.Text = item;
            SortOrderMappBox.Text = item;
            QuantityInStockMappBox.Text = item;
            OrderPointMappBox.Text = item;
            MinimumOrderMappBox.Text = item;
            MaximumOrderMappBox.Text = item;
            TimeOfDeliveryMappBox.Text = item;
            PlaceInStockMappBox.Text = item;
            WeightMappBox.Text = item;
            VolumeMappBox.Text = item;
            SupplierNumberMappBox.Text = item;
            NoteOfOutstandingArticlesMappBox.Text = item;
            LandOfOriginMappBox.Text = item;
            ExportCodeMappBox.Text = item;
            Remark1MappBox.Text = item;
            Remark2MappBox.Text = item;
            DocumentPathMappBox.Text = item;
            ClosingFlagMappBox.Text = item;
            EstimatedPurchasePriceMappBox.Text = item;
            EstimatedCargoFeeMappBox.Text = item;
            EstimatedOtherMappBox.Text = item;
            PriceMappBoxes.Text = item;
            BarCodeMappBox.Text = item;
            BarCodeTypeMappBox.Text = item;
            TypeMappBox.Text = item;
            WebshopMappBox.Text = item;
            LandOfOriginCodeMappBox.Text = item;
        }

        /// <summary>
        /// Empties every box's list, then shows the placeholder and adds it back as the only item.
        /// Afterwards index 0 is the placeholder, as RemoveItemFromMappBoxes expects, and column
        /// names have to be added after this call.
        /// </summary>
        private void ClearMappBoxes()
        {
            NumberMappBox.Items.Clear();
            NameMappBox.Items.Clear();
            NameXMappBox.Items.Clear();
            ShortNameMappBox.Items.Clear();
            GroupMappBox.Items.Clear();
            AccountingCodeMappBox.Items.Clear();
            StockGoodsMappBox.Items.Clear();
            UnitCodeMappBox.Items.Clear();
            SortOrderMappBox.Items.Clear();
            QuantityInStockMappBox.Items.Clear();
            OrderPointMappBox.Items.Clear();
            MinimumOrderMappBox.Items.Clear();
            MaximumOrderMappBox.Items.Clear();
            TimeOfDeliveryMappBox.Items.Clear();
            PlaceInStockMappBox.Items.Clear();
            WeightMappBox.Items.Clear();
            VolumeMappBox.Items.Clear();
            SupplierNumberMappBox.Items.Clear();
            NoteOfOutstandingArticlesMappBox.Items.Clear();
            LandOfOriginMappBox.Items.Clear();
            ExportCodeMappBox.Items.Clear();
            Remark1MappBox.Items.Clear();
            Remark2MappBox.Items.Clear();
            DocumentPathMappBox.Items.Clear();
            ClosingFlagMappBox.Items.Clear();
            EstimatedPurchasePriceMappBox.Items.Clear();
            EstimatedCargoFeeMappBox.Items.Clear();
            EstimatedOtherMappBox.Items.Clear();
            // The price panel applies the same operation to its own boxes through its own method,
            // at the same point in the sequence.
            PriceMappBoxes.ClearItemsInMappBoxes();
            BarCodeMappBox.Items.Clear();
            BarCodeTypeMappBox.Items.Clear();
            TypeMappBox.Items.Clear();
            WebshopMappBox.Items.Clear();
            LandOfOriginCodeMappBox.Items.Clear();
            this.SetTextMappBoxes( "--- Skriv inte till detta fält ---" );
            this.AddItemToMappBoxes( "--- Skriv inte till detta fält ---" );
        }

        /// <summary>
        /// Appends one choice to every box in one call, so all boxes keep identical lists in
        /// identical order. LoadSettings relies on this: it adds the placeholder first and then the
        /// column names, which makes index 0 the placeholder in each box.
        /// </summary>
        private void AddItemToMappBoxes( string item )
        {
            NumberMappBox.Items.Add( item );
            NameMappBox.Items.Add( item );
            NameXMappBox.Items.Add( item );
            ShortNameMappBox.Items.Add( item );
            GroupMappBox.Items.Add( item );
            AccountingCodeMappBox.Items.Add( item );
            StockGoodsMappBox.Items.Add( item );
            UnitCodeMappBox.Items.Add( item );
            SortOrderMappBox.Items.Add( item );
            QuantityInStockMappBox.Items.Add( item );
            OrderPointMappBox.Items.Add( item );
            MinimumOrderMappBox.Items.Add( item );
            MaximumOrderMappBox.Items.Add( item );
            TimeOfDeliveryMappBox.Items.Add( item );
            PlaceInStockMappBox.Items.Add( item );
            WeightMappBox.Items.Add( item );
            VolumeMappBox.Items.Add( item );
            SupplierNumberMappBox.Items.Add( item );
            NoteOfOutstandingArticlesMappBox.Items.Add( item );
            LandOfOriginMappBox.Items.Add( item );
            ExportCodeMappBox.Items.Add( item );
            Remark1MappBox.Items.Add( item );
            Remark2MappBox.Items.Add( item );
            DocumentPathMappBox.Items.Add( item );
            ClosingFlagMappBox.Items.Add( item );
            EstimatedPurchasePriceMappBox.Items.Add( item );
            EstimatedCargoFeeMappBox.Items.Add( item );
            EstimatedOtherMappBox.Items.Add( item );
            PriceMappBoxes.AddItemToMappBoxes( item );
            BarCodeMappBox.Items.Add( item );
            BarCodeTypeMappBox.Items.Add( item );
            TypeMappBox.Items.Add( item );
            WebshopMappBox.Items.Add( item );
            LandOfOriginCodeMappBox.Items.Add( item );
        }

        /// <summary>
        /// Drops one column name from all boxes. Each box that currently shows the name is first
        /// moved to index 0, the placeholder, and the name is removed after that, so a pairing to a
        /// removed column ends at the placeholder.
        /// </summary>
        private void RemoveItemFromMappBoxes( string item )
        {
            // Pattern for every box: compare the shown text, move to index 0 on a match, then
            // remove. The check has to come before the removal, while the shown text still equals
            // the item.
            if ( NumberMappBox.Text == item ) { NumberMappBox.SelectedIndex = 0; }
            NumberMappBox.Items.Remove( item );
            if ( NameMappBox.Text == item ) { NameMappBox.SelectedIndex = 0; }
            NameMappBox.Items.Remove( item );
            if ( NameXMappBox.Text == item ) { NameXMappBox.SelectedIndex = 0; }
            NameXMappBox.Items.Remove( item );
            if ( ShortNameMappBox.Text == item ) { ShortNameMappBox.SelectedIndex = 0; }
            ShortNameMappBox.Items.Remove( item );
            if ( GroupMappBox.Text == item ) { GroupMappBox.SelectedIndex = 0; }
            GroupMappBox.Items.Remove( item );
            if ( AccountingCodeMappBox.Text == item ) { AccountingCodeMappBox.SelectedIndex = 0; }
            AccountingCodeMappBox.Items.Remove( item );
            if ( StockGoodsMappBox.Text == item ) { StockGoodsMappBox.SelectedIndex = 0; }
            StockGoodsMappBox.Items.Remove( item );
            if ( UnitCodeMappBox.Text == item ) { UnitCodeMappBox.SelectedIndex = 0; }
            UnitCodeMappBox.Items.Remove( item );
            if ( SortOrderMappBox.Text == item ) { SortOrderMappBox.SelectedIndex = 0; }
            SortOrderMappBox.Items.Remove( item );
            if ( QuantityInStockMappBox.Text == item ) { QuantityInStockMappBox.SelectedIndex = 0; }
            QuantityInStockMappBox.Items.Remove( item );
            if ( OrderPointMappBox.Text == item ) { OrderPointMappBox.SelectedIndex = 0; }
            OrderPointMappBox.Items.Remove( item );
            if ( MinimumOrderMappBox.Text == item ) { MinimumOrderMappBox.SelectedIndex = 0; }
            MinimumOrderMappBox.Items.Remove( item );
            if ( MaximumOrderMappBox.Text == item ) { MaximumOrderMappBox.SelectedIndex = 0; }
            MaximumOrderMappBox.Items.Remove( item );
            if ( TimeOfDeliveryMappBox.Text == item ) { TimeOfDeliveryMappBox.SelectedIndex = 0; }
            TimeOfDeliveryMappBox.Items.Remove( item );
            if ( PlaceInStockMappBox.Text == item ) { PlaceInStockMappBox.SelectedIndex = 0; }
            PlaceInStockMappBox.Items.Remove( item );
            if ( WeightMappBox.Text == item ) { WeightMappBox.SelectedIndex = 0; }
            WeightMappBox.Items.Remove( item );
            if ( VolumeMappBox.Text == item ) { VolumeMappBox.SelectedIndex = 0; }
            VolumeMappBox.Items.Remove( item );
            if ( SupplierNumberMappBox.Text == item ) { SupplierNumberMappBox.SelectedIndex = 0; }
            SupplierNumberMappBox.Items.Remove( item );
            if ( NoteOfOutstandingArticlesMappBox.Text == item ) { NoteOfOutstandingArticlesMappBox.SelectedIndex = 0; }
            NoteOfOutstandingArticlesMappBox.Items.Remove( item );
            if ( LandOfOriginMappBox.Text == item ) { LandOfOriginMappBox.SelectedIndex = 0; }
            LandOfOriginMappBox.Items.Remove( item );
            if ( ExportCodeMappBox.Text == item ) { ExportCodeMappBox.SelectedIndex = 0; }
            ExportCodeMappBox.Items.Remove( item );
            if ( Remark1MappBox.Text == item ) { Remark1MappBox.SelectedIndex = 0; }
            Remark1MappBox.Items.Remove( item );
            if ( Remark2MappBox.Text == item ) { Remark2MappBox.SelectedIndex = 0; }
            Remark2MappBox.Items.Remove( item );
            if ( DocumentPathMappBox.Text == item ) { DocumentPathMappBox.SelectedIndex = 0; }
            DocumentPathMappBox.Items.Remove( item );
            if ( ClosingFlagMappBox.Text == item ) { ClosingFlagMappBox.SelectedIndex = 0; }
            ClosingFlagMappBox.Items.Remove( item );
            if ( EstimatedPurchasePriceMappBox.Text == item ) { EstimatedPurchasePriceMappBox.SelectedIndex = 0; }
            EstimatedPurchasePriceMappBox.Items.Remove( item );
            if ( EstimatedCargoFeeMappBox.Text == item ) { EstimatedCargoFeeMappBox.SelectedIndex = 0; }
            EstimatedCargoFeeMappBox.Items.Remove( item );
            if ( EstimatedOtherMappBox.Text == item ) { EstimatedOtherMappBox.SelectedIndex = 0; }
            EstimatedOtherMappBox.Items.Remove( item );
            PriceMappBoxes.RemoveItemInMappBoxes( item );
            if ( BarCodeMappBox.Text == item ) { BarCodeMappBox.SelectedIndex = 0; }
            BarCodeMappBox.Items.Remove( item );
            if ( BarCodeTypeMappBox.Text == item ) { BarCodeTypeMappBox.SelectedIndex = 0; }
            BarCodeTypeMappBox.Items.Remove( item );
            if ( TypeMappBox.Text == item ) { TypeMappBox.SelectedIndex = 0; }
            TypeMappBox.Items.Remove( item );
            if ( WebshopMappBox.Text == item ) { WebshopMappBox.SelectedIndex = 0; }
            WebshopMappBox.Items.Remove( item );
            if ( LandOfOriginCodeMappBox.Text == item ) { LandOfOriginCodeMappBox.SelectedIndex = 0; }
            LandOfOriginCodeMappBox.Items.Remove( item );
        }

        /// <summary>
        /// Renames one column in all boxes by writing the new text at the old item's index, which
        /// keeps list order and positions unchanged. A box that showed the old name is then pointed
        /// at the new one, so its pairing follows the rename. Example: with items placeholder,
        /// ArtNr, Namn, renaming Namn to Benämning replaces index 2 in each box.
        /// </summary>
        private void UpdateItemInMappBoxes( string old_item, string new_item )
        {
            var index = 0;

            // IndexOf finds the old name's slot so the replacement lands in the same position.
            // Every box is handled this way, and the price panel uses its own update method.
            index = NumberMappBox.Items.IndexOf( old_item );
            NumberMappBox.Items[ index ] = new_item;
            if ( NumberMappBox.Text == old_item ) { NumberMappBox.SelectedItem = new_item; }
            index = NameMappBox.Items.IndexOf( old_item );
            NameMappBox.Items[ index ] = new_item;
            if ( NameMappBox.Text == old_item ) { NameMappBox.SelectedItem = new_item; }
            index = NameXMappBox.Items.IndexOf( old_item );
            NameXMappBox.Items[ index ] = new_item;
            if ( NameXMappBox.Text == old_item ) { NameXMappBox.SelectedItem = new_item; }
            index = ShortNameMappBox.Items.IndexOf( old_item );
            ShortNameMappBox.Items[ index ] = new_item;
            if ( ShortNameMappBox.Text == old_item ) { ShortNameMappBox.SelectedItem = new_item; }
            index = GroupMappBox.Items.IndexOf( old_item );
            GroupMappBox.Items[ index ] = new_item;
            if ( GroupMappBox.Text == old_item ) { GroupMappBox.SelectedItem = new_item; }
            index = AccountingCodeMappBox.Items.IndexOf( old_item );
            AccountingCodeMappBox.Items[ index ] = new_item;
            if ( AccountingCodeMappBox.Text == old_item ) { AccountingCodeMappBox.SelectedItem = new_item; }
            index = StockGoodsMappBox.Items.IndexOf( old_item );
            StockGoodsMappBox.Items[ index ] = new_item;
            if ( StockGoodsMappBox.Text == old_item ) { StockGoodsMappBox.SelectedItem = new_item; }
            index = UnitCodeMappBox.Items.IndexOf( old_item );
            UnitCodeMappBox.Items[ index ] = new_item;
            if ( UnitCodeMappBox.Text == old_item ) { UnitCodeMappBox.SelectedItem = new_item; }
            index = SortOrderMappBox.Items.IndexOf( old_item );
            SortOrderMappBox.Items[ index ] = new_item;
            if ( SortOrderMappBox.Text == old_item ) { SortOrderMappBox.SelectedItem = new_item; }
            index = QuantityInStockMappBox.Items.IndexOf( old_item );
            QuantityInStockMappBox.Items[ index ] = new_item;
            if ( QuantityInStockMappBox.Text == old_item ) { QuantityInStockMappBox.SelectedItem = new_item; }
            index = OrderPointMappBox.Items.IndexOf( old_item );
            OrderPointMappBox.Items[ index ] = new_item;
            if ( OrderPointMappBox.Text == old_item ) { OrderPointMappBox.SelectedItem = new_item; }
            index = MinimumOrderMappBox.Items.IndexOf( old_item );
            MinimumOrderMappBox.Items[ index ] = new_item;
            if ( MinimumOrderMappBox.Text == old_item ) { MinimumOrderMappBox.SelectedItem = new_item; }
            index = MaximumOrderMappBox.Items.IndexOf( old_item );
            MaximumOrderMappBox.Items[ index ] = new_item;
            if ( MaximumOrderMappBox.Text == old_item ) { MaximumOrderMappBox.SelectedItem = new_item; }
            index = TimeOfDeliveryMappBox.Items.IndexOf( old_item );
            TimeOfDeliveryMappBox.Items[ index ] = new_item;
            if ( TimeOfDeliveryMappBox.Text == old_item ) { TimeOfDeliveryMappBox.SelectedItem = new_item; }
            index = PlaceInStockMappBox.Items.IndexOf( old_item );
            PlaceInStockMappBox.Items[ index ] = new_item;
            if ( PlaceInStockMappBox.Text == old_item ) { PlaceInStockMappBox.SelectedItem = new_item; }
            index = WeightMappBox.Items.IndexOf( old_item );
            WeightMappBox.Items[ index ] = new_item;
            if ( WeightMappBox.Text == old_item ) { WeightMappBox.SelectedItem = new_item; }
            index = VolumeMappBox.Items.IndexOf( old_item );
            VolumeMappBox.Items[ index ] = new_item;
            if ( VolumeMappBox.Text == old_item ) { VolumeMappBox.SelectedItem = new_item; }
            index = SupplierNumberMappBox.Items.IndexOf( old_item );
            SupplierNumberMappBox.Items[ index ] = new_item;
            if ( SupplierNumberMappBox.Text == old_item ) { SupplierNumberMappBox.SelectedItem = new_item; }
            index = NoteOfOutstandingArticlesMappBox.Items.IndexOf( old_item );
            NoteOfOutstandingArticlesMappBox.Items[ index ] = new_item;
            if ( NoteOfOutstandingArticlesMappBox.Text == old_item ) { NoteOfOutstandingArticlesMappBox.SelectedItem = new_item; }
            index = LandOfOriginMappBox.Items.IndexOf( old_item );
            LandOfOriginMappBox.Items[ index ] = new_item;
            if ( LandOfOriginMappBox.Text == old_item ) { LandOfOriginMappBox.SelectedItem = new_item; }
            index = ExportCodeMappBox.Items.IndexOf( old_item );
            ExportCodeMappBox.Items[ index ] = new_item;
            if ( ExportCodeMappBox.Text == old_item ) { ExportCodeMappBox.SelectedItem = new_item; }
            index = Remark1MappBox.Items.IndexOf( old_item );
            Remark1MappBox.Items[ index ] = new_item;
            if ( Remark1MappBox.Text == old_item ) { Remark1MappBox.SelectedItem = new_item; }
            index = Remark2MappBox.Items.IndexOf( old_item );
            Remark2MappBox.Items[ index ] = new_item;
            if ( Remark2MappBox.Text == old_item ) { Remark2MappBox.SelectedItem = new_item; }
            index = DocumentPathMappBox.Items.IndexOf( old_item );
            DocumentPathMappBox.Items[ index ] = new_item;
            if ( DocumentPathMappBox.Text == old_item ) { DocumentPathMappBox.SelectedItem = new_item; }
            index = ClosingFlagMappBox.Items.IndexOf( old_item );
            ClosingFlagMappBox.Items[ index ] = new_item;
            if ( ClosingFlagMappBox.Text == old_item ) { ClosingFlagMappBox.SelectedItem = new_item; }
            index = EstimatedPurchasePriceMappBox.Items.IndexOf( old_item );
            EstimatedPurchasePriceMappBox.Items[ index ] = new_item;
            if ( EstimatedPurchasePriceMappBox.Text == old_item ) { EstimatedPurchasePriceMappBox.SelectedItem = new_item; }
            index = EstimatedCargoFeeMappBox.Items.IndexOf( old_item );
            EstimatedCargoFeeMappBox.Items[ index ] = new_item;
            if ( EstimatedCargoFeeMappBox.Text == old_item ) { EstimatedCargoFeeMappBox.SelectedItem = new_item; }
            index = EstimatedOtherMappBox.Items.IndexOf( old_item );
            EstimatedOtherMappBox.Items[ index ] = new_item;
            if ( EstimatedOtherMappBox.Text == old_item ) { EstimatedOtherMappBox.SelectedItem = new_item; }
            PriceMappBoxes.UpdateItemInMappBoxes( old_item, new_item );
            index = BarCodeMappBox.Items.IndexOf( old_item );
            BarCodeMappBox.Items[ index ] = new_item;
            if ( BarCodeMappBox.Text == old_item ) { BarCodeMappBox.SelectedItem = new_item; }
            index = BarCodeTypeMappBox.Items.IndexOf( old_item );
            BarCodeTypeMappBox.Items[ index ] = new_item;
            if ( BarCodeTypeMappBox.Text == old_item ) { BarCodeTypeMappBox.SelectedItem = new_item; }
            index = TypeMappBox.Items.IndexOf( old_item );
            TypeMappBox.Items[ index ] = new_item;
            if ( TypeMappBox.Text == old_item ) { TypeMappBox.SelectedItem = new_item; }
            index = WebshopMappBox.Items.IndexOf( old_item );
            WebshopMappBox.Items[ index ] = new_item;
            if ( WebshopMappBox.Text == old_item ) { WebshopMappBox.SelectedItem = new_item; }
            index = LandOfOriginCodeMappBox.Items.IndexOf( old_item );
            LandOfOriginCodeMappBox.Items[ index ] = new_item;
            if ( LandOfOriginCodeMappBox.Text == old_item ) { LandOfOriginCodeMappBox.SelectedItem = new_item; }
        }

        /// <summary>
        /// Change handler that saves the whole dialog to the file named by the
        /// ARTICLE_SETTINGS_FILE application setting. It skips the save while IsLoadingSettings is
        /// set, because those changes come from LoadSettings itself.
        /// </summary>
        private void OnColumnMappingChanged( object sender, EventArgs e )
        {
            if ( !IsLoadingSettings )
                SaveSettings( AppSettings.FILE.GetValue( "ARTICLE_SETTINGS_FILE" ) );
        }

        /// <summary>
        /// Reads the file into Settings.FILE, fills all boxes with the placeholder and the file's
        /// column names, then selects the saved column for each field. Both loading flags are
        /// raised first and lowered only at the end, so change handlers on the form or the price
        /// panel do not save while boxes are still being set.
        /// </summary>
        public void LoadSettings( string filename )
        {
            IsLoadingSettings = true;
            PriceMappBoxes.IsLoadingSettings = true;
            // This load has to come before GetColumnNames and every GetValue below, because they
            // read what it puts into Settings.FILE.
            Settings.FILE.LoadData( filename );
            // Added before the column names so it sits at index 0 in every box. Each else-branch
            // below selects index 0, and SaveSettings writes its text for unpaired fields.
            AddItemToMappBoxes( "--- Skriv inte till detta fält ---" );
            foreach ( string item in Settings.FILE.GetColumnNames() )
            {
                AddItemToMappBoxes( item );
            }
            // For each field, an empty saved value selects the placeholder; otherwise
            // FindStringExact looks the saved text up among the items. Example: columns ArtNr,
            // Namn, Pris give items placeholder 0, ArtNr 1, Namn 2, Pris 3, so a saved
            // ARTICLE_NAME of Namn selects 2 and a saved placeholder text selects 0. A saved name
            // missing from the list makes FindStringExact return -1, and SelectedIndex -1 leaves
            // the box with no selection and empty text.
            var indexnr = 0;
            if (Settings.FILE.GetValue("ARTICLE_NUMBER") != "")
            {
                indexnr = NumberMappBox.FindStringExact(Settings.FILE.GetValue("ARTICLE_NUMBER"));
                NumberMappBox.SelectedIndex = indexnr;
            }
            else NumberMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_NAME" ) != "" )
            {
                indexnr = NameMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_NAME" ) );
                NameMappBox.SelectedIndex = indexnr;
            } else NameMappBox.SelectedIndex = 0;
            // NameX is restored from its key without an IsTrial check, like number and name above.
            if ( Settings.FILE.GetValue( "ARTICLE_NAME_X" ) != "" )
            {
                indexnr = NameXMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_NAME_X" ) );
                NameXMappBox.SelectedIndex = indexnr;
            } else NameXMappBox.SelectedIndex = 0;
            // From here on, each condition also requires !IsTrial, so in trial mode these boxes
            // always land on index 0, the placeholder.
            if ( Settings.FILE.GetValue( "ARTICLE_SHORT_NAME" ) != "" && !IsTrial )
            {
                indexnr = ShortNameMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_SHORT_NAME" ) );
                ShortNameMappBox.SelectedIndex = indexnr;
            } else ShortNameMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_GROUP" ) != "" && !IsTrial )
            {
                indexnr = GroupMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_GROUP" ) );
                GroupMappBox.SelectedIndex = indexnr;
            } else GroupMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_ACCOUNTING_CODE" ) != "" && !IsTrial )
            {
                indexnr = AccountingCodeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_ACCOUNTING_CODE" ) );
                AccountingCodeMappBox.SelectedIndex = indexnr;
            } else AccountingCodeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_STOCK_GOODS" ) != "" && !IsTrial )
            {
                indexnr = StockGoodsMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_STOCK_GOODS" ) );
                StockGoodsMappBox.SelectedIndex = indexnr;
            } else StockGoodsMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_UNIT_CODE" ) != "" && !IsTrial )
            {
                indexnr = UnitCodeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_UNIT_CODE" ) );
                UnitCodeMappBox.SelectedIndex = indexnr;
            } else UnitCodeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_SORT_ORDER" ) != "" && !IsTrial )
            {
                indexnr = SortOrderMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_SORT_ORDER" ) );
                SortOrderMappBox.SelectedIndex = indexnr;
            } else SortOrderMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_QUANTITY_IN_STOCK" ) != "" && !IsTrial )
            {
                indexnr = QuantityInStockMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_QUANTITY_IN_STOCK" ) );
                QuantityInStockMappBox.SelectedIndex = indexnr;
            } else QuantityInStockMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_ORDER_POINT" ) != "" && !IsTrial )
            {
                indexnr = OrderPointMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_ORDER_POINT" ) );
                OrderPointMappBox.SelectedIndex = indexnr;
            } else OrderPointMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_MINIMUM_ORDER" ) != "" && !IsTrial )
            {
                indexnr = MinimumOrderMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_MINIMUM_ORDER" ) );
                MinimumOrderMappBox.SelectedIndex = indexnr;
            } else MinimumOrderMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_MAXIMUM_ORDER" ) != "" && !IsTrial )
            {
                indexnr = MaximumOrderMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_MAXIMUM_ORDER" ) );
                MaximumOrderMappBox.SelectedIndex = indexnr;
            } else MaximumOrderMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_TIME_OF_DELIVERY" ) != "" && !IsTrial )
            {
                indexnr = TimeOfDeliveryMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_TIME_OF_DELIVERY" ) );
                TimeOfDeliveryMappBox.SelectedIndex = indexnr;
            } else TimeOfDeliveryMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_PLACE_IN_STOCK" ) != "" && !IsTrial )
            {
                indexnr = PlaceInStockMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_PLACE_IN_STOCK" ) );
                PlaceInStockMappBox.SelectedIndex = indexnr;
            } else PlaceInStockMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_WEIGHT" ) != "" && !IsTrial )
            {
                indexnr = WeightMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_WEIGHT" ) );
                WeightMappBox.SelectedIndex = indexnr;
            } else WeightMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_VOLUME" ) != "" && !IsTrial )
            {
                indexnr = VolumeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_VOLUME" ) );
                VolumeMappBox.SelectedIndex = indexnr;
            } else VolumeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_SUPPLIER_NUMBER" ) != "" && !IsTrial )
            {
                indexnr = SupplierNumberMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_SUPPLIER_NUMBER" ) );
                SupplierNumberMappBox.SelectedIndex = indexnr;
            } else SupplierNumberMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES" ) != "" && !IsTrial )
            {
                indexnr = NoteOfOutstandingArticlesMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES" ) );
                NoteOfOutstandingArticlesMappBox.SelectedIndex = indexnr;
            } else NoteOfOutstandingArticlesMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_LAND_OF_ORIGIN" ) != "" && !IsTrial )
            {
                indexnr = LandOfOriginMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_LAND_OF_ORIGIN" ) );
                LandOfOriginMappBox.SelectedIndex = indexnr;
            } else LandOfOriginMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_EXPORT_CODE" ) != "" && !IsTrial )
            {
                indexnr = ExportCodeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_EXPORT_CODE" ) );
                ExportCodeMappBox.SelectedIndex = indexnr;
            } else ExportCodeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_REMARK1" ) != "" && !IsTrial )
            {
                indexnr = Remark1MappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_REMARK1" ) );
                Remark1MappBox.SelectedIndex = indexnr;
            } else Remark1MappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_REMARK2" ) != "" && !IsTrial )
            {
                indexnr = Remark2MappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_REMARK2" ) );
                Remark2MappBox.SelectedIndex = indexnr;
            } else Remark2MappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_DOCUMENT_PATH" ) != "" && !IsTrial )
            {
                indexnr = DocumentPathMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_DOCUMENT_PATH" ) );
                DocumentPathMappBox.SelectedIndex = indexnr;
            } else DocumentPathMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_CLOSING_FLAG" ) != "" && !IsTrial )
            {
                indexnr = ClosingFlagMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_CLOSING_FLAG" ) );
                ClosingFlagMappBox.SelectedIndex = indexnr;
            } else ClosingFlagMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_PURCHASE_PRICE" ) != "" && !IsTrial )
            {
                indexnr = EstimatedPurchasePriceMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_PURCHASE_PRICE" ) );
                EstimatedPurchasePriceMappBox.SelectedIndex = indexnr;
            } else EstimatedPurchasePriceMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_CARGO_FEE" ) != "" && !IsTrial )
            {
                indexnr = EstimatedCargoFeeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_CARGO_FEE" ) );
                EstimatedCargoFeeMappBox.SelectedIndex = indexnr;
            } else EstimatedCargoFeeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_OTHER" ) != "" && !IsTrial )
            {
                indexnr = EstimatedOtherMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_ESTIMATED_OTHER" ) );
                EstimatedOtherMappBox.SelectedIndex = indexnr;
            } else EstimatedOtherMappBox.SelectedIndex = 0;
            // Price pairings go through the panel by code, using the ARTICLE_PRICE_ keys that
            // SaveSettings writes. In trial mode the loop sets nothing on the panel.
            foreach ( string pricecode in PriceListCode )
            {
                if ( !IsTrial ) { PriceMappBoxes.SetMappBoxValue( pricecode, Settings.FILE.GetValue( "ARTICLE_PRICE_" + pricecode ) ); }
            }
            // The fields after the price loop follow the same pattern, including the !IsTrial
            // check.
            if ( Settings.FILE.GetValue( "ARTICLE_BAR_CODE" ) != "" && !IsTrial )
            {
                indexnr = BarCodeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_BAR_CODE" ) );
                BarCodeMappBox.SelectedIndex = indexnr;
            } else BarCodeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_BAR_CODE_TYPE" ) != "" && !IsTrial )
            {
                indexnr = BarCodeTypeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_BAR_CODE_TYPE" ) );
                BarCodeTypeMappBox.SelectedIndex = indexnr;
            } else BarCodeTypeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_TYPE" ) != "" && !IsTrial )
            {
                indexnr = TypeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_TYPE" ) );
                TypeMappBox.SelectedIndex = indexnr;
            } else TypeMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_WEBSHOP" ) != "" && !IsTrial )
            {
                indexnr = WebshopMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_WEBSHOP" ) );
                WebshopMappBox.SelectedIndex = indexnr;
            } else WebshopMappBox.SelectedIndex = 0;
            if ( Settings.FILE.GetValue( "ARTICLE_LAND_OF_ORIGIN_CODE" ) != "" && !IsTrial )
            {
                indexnr = LandOfOriginCodeMappBox.FindStringExact( Settings.FILE.GetValue( "ARTICLE_LAND_OF_ORIGIN_CODE" ) );
                LandOfOriginCodeMappBox.SelectedIndex = indexnr;
            } else LandOfOriginCodeMappBox.SelectedIndex = 0;
            // Lowered only after the last box is set. From here on, selection changes count as
            // user edits and may trigger saving again.
            IsLoadingSettings = false;
            PriceMappBoxes.IsLoadingSettings = false;
        }

        /// <summary>
        /// Copies each box's shown text, not its index, into Settings.FILE under the keys
        /// LoadSettings reads, then saves to the given file. Unpaired fields store the placeholder
        /// text, which LoadSettings finds again at index 0. A box with no selection stores an empty
        /// string, which LoadSettings also maps to index 0. IsTrial is not checked here, so boxes
        /// that a trial-mode load put at the placeholder save the placeholder.
        /// </summary>
        public void SaveSettings( string filename )
        {
            Settings.FILE.SetValue( "ARTICLE_NUMBER", NumberMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_NAME", NameMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_NAME_X", NameXMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_SHORT_NAME", ShortNameMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_GROUP", GroupMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_ACCOUNTING_CODE", AccountingCodeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_STOCK_GOODS", StockGoodsMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_UNIT_CODE", UnitCodeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_SORT_ORDER", SortOrderMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_QUANTITY_IN_STOCK", QuantityInStockMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_ORDER_POINT", OrderPointMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_MINIMUM_ORDER", MinimumOrderMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_MAXIMUM_ORDER", MaximumOrderMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_TIME_OF_DELIVERY", TimeOfDeliveryMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_PLACE_IN_STOCK", PlaceInStockMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_WEIGHT", WeightMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_VOLUME", VolumeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_SUPPLIER_NUMBER", SupplierNumberMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES", NoteOfOutstandingArticlesMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_LAND_OF_ORIGIN", LandOfOriginMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_EXPORT_CODE", ExportCodeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_REMARK1", Remark1MappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_REMARK2", Remark2MappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_DOCUMENT_PATH", DocumentPathMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_CLOSING_FLAG", ClosingFlagMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_ESTIMATED_PURCHASE_PRICE", EstimatedPurchasePriceMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_ESTIMATED_CARGO_FEE", EstimatedCargoFeeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_ESTIMATED_OTHER", EstimatedOtherMappBox.Text );
            // One key per price list code, in PriceListCode order. Each value is whatever the
            // panel returns for that code.
            foreach ( string pricecode in PriceListCode )
            {
                Settings.FILE.SetValue( "ARTICLE_PRICE_" + pricecode, PriceMappBoxes.GetMappBoxValue( pricecode ) );
            }
            Settings.FILE.SetValue( "ARTICLE_BAR_CODE", BarCodeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_BAR_CODE_TYPE", BarCodeTypeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_TYPE", TypeMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_WEBSHOP", WebshopMappBox.Text );
            Settings.FILE.SetValue( "ARTICLE_LAND_OF_ORIGIN_CODE", LandOfOriginCodeMappBox.Text );
            // Saves to the name passed in, which need not be the file LoadSettings last read.
            Settings.FILE.SaveData( filename );
        }

        /// <summary>
        /// Runs once the form is on screen. The serial number from the application settings picks
        /// full or trial mode, and only after that is LoadSettings queued. BeginInvoke posts the
        /// call to the form's message queue, so loading runs after this handler returns, with the
        /// mode flag it depends on already set.
        /// </summary>
        private void ArticleColumnMappingDialog_Shown( object sender, EventArgs e )
        {
            var sn = new SerialNrValidator();
            if ( sn.Validate( AppSettings.FILE.GetValue( "APP_SERIAL_NR" ) ) )
            {
                this.ShowWithFullFunctionality();
            }
            else
            {
                this.ShowWithTrialFunctionality();
            }
            // The file name comes from the ARTICLE_SETTINGS_FILE setting, the same one
            // OnColumnMappingChanged saves to, so loading and change-driven saving use one file.
            this.BeginInvoke( new OnLoadingSettings( LoadSettings ), new object[] { AppSettings.FILE.GetValue( "ARTICLE_SETTINGS_FILE" ) } );
        }

        /// <summary>
        /// After a yes/no confirmation, resets every box, the price boxes included, to the
        /// placeholder text. The file is not touched here, so the reset lasts only if SaveSettings
        /// runs afterwards.
        /// </summary>
        private void RemoveMapping_Button_Click( object sender, EventArgs e )
        {
            var dlg = new YesNoDialog( "Är du säker att du vill rensa alla existerande datafältkopplingar?", "Rensa alla datafältkopplingar?" );
            if ( dlg.ShowDialog() == DialogResult.Yes ) { SetTextMappBoxes( "--- Skriv inte till detta fält ---" ); }
        }

        /// <summary>
        /// Disposes the designer container when called through Dispose rather than from a
        /// finalizer, then lets Form release its controls and handle.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) { components.Dispose(); }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the dialog: an outer two-row table with the tab control on top (about 93 percent)
        /// and the button panel below. The Grunduppgifter tab holds label and box pairs in four
        /// equal columns over 17 rows of 24 pixels plus a filler row, and the Priser tab is filled
        /// by the price panel. Every fixed pairing box uses DropDownList, so the user can pick only
        /// the placeholder or a listed column. Ok and Avbryt close the dialog with DialogResult OK
        /// or Cancel and serve as accept and cancel buttons. The Shown event and the remove
        /// button's Click are the only handlers attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArticleColumnMappingDialog));
            tableLayoutPanel1 = new TableLayoutPanel();
            tabControl2 = new TabControl();
            tabPage4 = new TabPage();
            tableLayoutPanel5 = new TableLayoutPanel();
            MinimumOrderMappBox = new ComboBox();
            OrderPointMappBox = new ComboBox();
            EstimatedCargoFeeMappBox = new ComboBox();
            SupplierNumberMappBox = new ComboBox();
            VolumeMappBox = new ComboBox();
            QuantityInStockMappBox = new ComboBox();
            LandOfOriginMappBox = new ComboBox();
            Remark2MappBox = new ComboBox();
            WebshopMappBox = new ComboBox();
            StockGoodsMappBox = new ComboBox();
            ExportCodeMappBox = new ComboBox();
            BarCodeTypeMappBox = new ComboBox();
            DocumentPathMappBox = new ComboBox();
            UnitCodeMappBox = new ComboBox();
            ShortNameMappBox = new ComboBox();
            NameMappBox = new ComboBox();
            TypeMappBox = new ComboBox();
            MaximumOrderMappBox = new ComboBox();
            EstimatedOtherMappBox = new ComboBox();
            EstimatedPurchasePriceMappBox = new ComboBox();
            TimeOfDeliveryMappBox = new ComboBox();
            WeightMappBox = new ComboBox();
            PlaceInStockMappBox = new ComboBox();
            LandOfOriginCodeMappBox = new ComboBox();
            Remark1MappBox = new ComboBox();
            ClosingFlagMappBox = new ComboBox();
            NoteOfOutstandingArticlesMappBox = new ComboBox();
            SortOrderMappBox = new ComboBox();
            BarCodeMappBox = new ComboBox();
            AccountingCodeMappBox = new ComboBox();
            GroupMappBox = new ComboBox();
            label47 = new Label();
            label46 = new Label();
            label45 = new Label();
            label44 = new Label();
            label43 = new Label();
            label42 = new Label();
            label39 = new Label();
            label38 = new Label();
            label37 = new Label();
            label36 = new Label();
            label35 = new Label();
            NameXMappBox = new ComboBox();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label15 = new Label();
            label16 = new Label();
            label31 = new Label();
            label17 = new Label();
            label18 = new Label();
            label29 = new Label();
            label19 = new Label();
            label20 = new Label();
            label21 = new Label();
            label22 = new Label();
            label23 = new Label();
            NumberMappBox = new ComboBox();
            label63 = new Label();
            label62 = new Label();
            label61 = new Label();
            label83 = new Label();
            tabPage1 = new TabPage();
            PriceMappBoxes = new DynamicMappingBoxPanel();
            Button_Panel = new Panel();
            RemoveMapping_Button = new Button();
            Cancel_Button = new Button();
            Save_Button = new Button();
            tableLayoutPanel1.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tabPage1.SuspendLayout();
            Button_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(tabControl2, 0, 0);
            tableLayoutPanel1.Controls.Add(Button_Panel, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 93.17585F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 6.824147F));
            tableLayoutPanel1.Size = new Size(680, 476);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(tabPage4);
            tabControl2.Controls.Add(tabPage1);
            tabControl2.Dock = DockStyle.Fill;
            tabControl2.Location = new Point(0, 0);
            tabControl2.Margin = new Padding(0);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(680, 443);
            tabControl2.TabIndex = 2;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(tableLayoutPanel5);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(672, 417);
            tabPage4.TabIndex = 0;
            tabPage4.Text = "Grunduppgifter";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.AutoSize = true;
            tableLayoutPanel5.ColumnCount = 4;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.Controls.Add(MinimumOrderMappBox, 3, 15);
            tableLayoutPanel5.Controls.Add(OrderPointMappBox, 3, 14);
            tableLayoutPanel5.Controls.Add(EstimatedCargoFeeMappBox, 3, 13);
            tableLayoutPanel5.Controls.Add(SupplierNumberMappBox, 3, 12);
            tableLayoutPanel5.Controls.Add(VolumeMappBox, 3, 11);
            tableLayoutPanel5.Controls.Add(QuantityInStockMappBox, 3, 10);
            tableLayoutPanel5.Controls.Add(LandOfOriginMappBox, 3, 9);
            tableLayoutPanel5.Controls.Add(Remark2MappBox, 3, 8);
            tableLayoutPanel5.Controls.Add(WebshopMappBox, 3, 7);
            tableLayoutPanel5.Controls.Add(StockGoodsMappBox, 3, 6);
            tableLayoutPanel5.Controls.Add(ExportCodeMappBox, 3, 5);
            tableLayoutPanel5.Controls.Add(BarCodeTypeMappBox, 3, 4);
            tableLayoutPanel5.Controls.Add(DocumentPathMappBox, 3, 3);
            tableLayoutPanel5.Controls.Add(UnitCodeMappBox, 3, 2);
            tableLayoutPanel5.Controls.Add(ShortNameMappBox, 3, 1);
            tableLayoutPanel5.Controls.Add(NameMappBox, 3, 0);
            tableLayoutPanel5.Controls.Add(TypeMappBox, 1, 16);
            tableLayoutPanel5.Controls.Add(MaximumOrderMappBox, 1, 15);
            tableLayoutPanel5.Controls.Add(EstimatedOtherMappBox, 1, 14);
            tableLayoutPanel5.Controls.Add(EstimatedPurchasePriceMappBox, 1, 13);
            tableLayoutPanel5.Controls.Add(TimeOfDeliveryMappBox, 1, 12);
            tableLayoutPanel5.Controls.Add(WeightMappBox, 1, 11);
            tableLayoutPanel5.Controls.Add(PlaceInStockMappBox, 1, 10);
            tableLayoutPanel5.Controls.Add(LandOfOriginCodeMappBox, 1, 9);
            tableLayoutPanel5.Controls.Add(Remark1MappBox, 1, 8);
            tableLayoutPanel5.Controls.Add(ClosingFlagMappBox, 1, 7);
            tableLayoutPanel5.Controls.Add(NoteOfOutstandingArticlesMappBox, 1, 6);
            tableLayoutPanel5.Controls.Add(SortOrderMappBox, 1, 5);
            tableLayoutPanel5.Controls.Add(BarCodeMappBox, 1, 4);
            tableLayoutPanel5.Controls.Add(AccountingCodeMappBox, 1, 3);
            tableLayoutPanel5.Controls.Add(GroupMappBox, 1, 2);
            tableLayoutPanel5.Controls.Add(label47, 0, 16);
            tableLayoutPanel5.Controls.Add(label46, 2, 15);
            tableLayoutPanel5.Controls.Add(label45, 0, 15);
            tableLayoutPanel5.Controls.Add(label44, 2, 14);
            tableLayoutPanel5.Controls.Add(label43, 2, 13);
            tableLayoutPanel5.Controls.Add(label42, 2, 12);
            tableLayoutPanel5.Controls.Add(label39, 2, 11);
            tableLayoutPanel5.Controls.Add(label38, 0, 14);
            tableLayoutPanel5.Controls.Add(label37, 0, 13);
            tableLayoutPanel5.Controls.Add(label36, 0, 12);
            tableLayoutPanel5.Controls.Add(label35, 0, 11);
            tableLayoutPanel5.Controls.Add(NameXMappBox, 1, 1);
            tableLayoutPanel5.Controls.Add(label1, 0, 0);
            tableLayoutPanel5.Controls.Add(label2, 0, 1);
            tableLayoutPanel5.Controls.Add(label3, 0, 2);
            tableLayoutPanel5.Controls.Add(label4, 0, 3);
            tableLayoutPanel5.Controls.Add(label5, 0, 4);
            tableLayoutPanel5.Controls.Add(label6, 2, 5);
            tableLayoutPanel5.Controls.Add(label7, 2, 6);
            tableLayoutPanel5.Controls.Add(label15, 2, 9);
            tableLayoutPanel5.Controls.Add(label16, 2, 10);
            tableLayoutPanel5.Controls.Add(label31, 0, 10);
            tableLayoutPanel5.Controls.Add(label17, 2, 0);
            tableLayoutPanel5.Controls.Add(label18, 2, 1);
            tableLayoutPanel5.Controls.Add(label29, 2, 8);
            tableLayoutPanel5.Controls.Add(label19, 2, 2);
            tableLayoutPanel5.Controls.Add(label20, 2, 3);
            tableLayoutPanel5.Controls.Add(label21, 0, 5);
            tableLayoutPanel5.Controls.Add(label22, 0, 6);
            tableLayoutPanel5.Controls.Add(label23, 0, 7);
            tableLayoutPanel5.Controls.Add(NumberMappBox, 1, 0);
            tableLayoutPanel5.Controls.Add(label63, 2, 4);
            tableLayoutPanel5.Controls.Add(label62, 0, 8);
            tableLayoutPanel5.Controls.Add(label61, 2, 7);
            tableLayoutPanel5.Controls.Add(label83, 0, 9);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(3, 3);
            tableLayoutPanel5.Margin = new Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 18;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle());
            tableLayoutPanel5.Size = new Size(666, 411);
            tableLayoutPanel5.TabIndex = 47;
            // 
            // MinimumOrderMappBox
            // 
            MinimumOrderMappBox.Dock = DockStyle.Fill;
            MinimumOrderMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MinimumOrderMappBox.FormattingEnabled = true;
            MinimumOrderMappBox.Location = new Point(501, 363);
            MinimumOrderMappBox.Name = "MinimumOrderMappBox";
            MinimumOrderMappBox.Size = new Size(162, 21);
            MinimumOrderMappBox.TabIndex = 91;
            // 
            // OrderPointMappBox
            // 
            OrderPointMappBox.Dock = DockStyle.Fill;
            OrderPointMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            OrderPointMappBox.FormattingEnabled = true;
            OrderPointMappBox.Location = new Point(501, 339);
            OrderPointMappBox.Name = "OrderPointMappBox";
            OrderPointMappBox.Size = new Size(162, 21);
            OrderPointMappBox.TabIndex = 90;
            // 
            // EstimatedCargoFeeMappBox
            // 
            EstimatedCargoFeeMappBox.Dock = DockStyle.Fill;
            EstimatedCargoFeeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            EstimatedCargoFeeMappBox.FormattingEnabled = true;
            EstimatedCargoFeeMappBox.Location = new Point(501, 315);
            EstimatedCargoFeeMappBox.Name = "EstimatedCargoFeeMappBox";
            EstimatedCargoFeeMappBox.Size = new Size(162, 21);
            EstimatedCargoFeeMappBox.TabIndex = 89;
            // 
            // SupplierNumberMappBox
            // 
            SupplierNumberMappBox.Dock = DockStyle.Fill;
            SupplierNumberMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SupplierNumberMappBox.FormattingEnabled = true;
            SupplierNumberMappBox.Location = new Point(501, 291);
            SupplierNumberMappBox.Name = "SupplierNumberMappBox";
            SupplierNumberMappBox.Size = new Size(162, 21);
            SupplierNumberMappBox.TabIndex = 88;
            // 
            // VolumeMappBox
            // 
            VolumeMappBox.Dock = DockStyle.Fill;
            VolumeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            VolumeMappBox.FormattingEnabled = true;
            VolumeMappBox.Location = new Point(501, 267);
            VolumeMappBox.Name = "VolumeMappBox";
            VolumeMappBox.Size = new Size(162, 21);
            VolumeMappBox.TabIndex = 87;
            // 
            // QuantityInStockMappBox
            // 
            QuantityInStockMappBox.Dock = DockStyle.Fill;
            QuantityInStockMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            QuantityInStockMappBox.FormattingEnabled = true;
            QuantityInStockMappBox.Location = new Point(501, 243);
            QuantityInStockMappBox.Name = "QuantityInStockMappBox";
            QuantityInStockMappBox.Size = new Size(162, 21);
            QuantityInStockMappBox.TabIndex = 86;
            // 
            // LandOfOriginMappBox
            // 
            LandOfOriginMappBox.Dock = DockStyle.Fill;
            LandOfOriginMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LandOfOriginMappBox.FormattingEnabled = true;
            LandOfOriginMappBox.Location = new Point(501, 219);
            LandOfOriginMappBox.Name = "LandOfOriginMappBox";
            LandOfOriginMappBox.Size = new Size(162, 21);
            LandOfOriginMappBox.TabIndex = 85;
            // 
            // Remark2MappBox
            // 
            Remark2MappBox.Dock = DockStyle.Fill;
            Remark2MappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Remark2MappBox.FormattingEnabled = true;
            Remark2MappBox.Location = new Point(501, 195);
            Remark2MappBox.Name = "Remark2MappBox";
            Remark2MappBox.Size = new Size(162, 21);
            Remark2MappBox.TabIndex = 84;
            // 
            // WebshopMappBox
            // 
            WebshopMappBox.Dock = DockStyle.Fill;
            WebshopMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            WebshopMappBox.FormattingEnabled = true;
            WebshopMappBox.Location = new Point(501, 171);
            WebshopMappBox.Name = "WebshopMappBox";
            WebshopMappBox.Size = new Size(162, 21);
            WebshopMappBox.TabIndex = 83;
            // 
            // StockGoodsMappBox
            // 
            StockGoodsMappBox.Dock = DockStyle.Fill;
            StockGoodsMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            StockGoodsMappBox.FormattingEnabled = true;
            StockGoodsMappBox.Location = new Point(501, 147);
            StockGoodsMappBox.Name = "StockGoodsMappBox";
            StockGoodsMappBox.Size = new Size(162, 21);
            StockGoodsMappBox.TabIndex = 82;
            // 
            // ExportCodeMappBox
            // 
            ExportCodeMappBox.Dock = DockStyle.Fill;
            ExportCodeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ExportCodeMappBox.FormattingEnabled = true;
            ExportCodeMappBox.Location = new Point(501, 123);
            ExportCodeMappBox.Name = "ExportCodeMappBox";
            ExportCodeMappBox.Size = new Size(162, 21);
            ExportCodeMappBox.TabIndex = 81;
            // 
            // BarCodeTypeMappBox
            // 
            BarCodeTypeMappBox.Dock = DockStyle.Fill;
            BarCodeTypeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            BarCodeTypeMappBox.FormattingEnabled = true;
            BarCodeTypeMappBox.Location = new Point(501, 99);
            BarCodeTypeMappBox.Name = "BarCodeTypeMappBox";
            BarCodeTypeMappBox.Size = new Size(162, 21);
            BarCodeTypeMappBox.TabIndex = 80;
            // 
            // DocumentPathMappBox
            // 
            DocumentPathMappBox.Dock = DockStyle.Fill;
            DocumentPathMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentPathMappBox.FormattingEnabled = true;
            DocumentPathMappBox.Location = new Point(501, 75);
            DocumentPathMappBox.Name = "DocumentPathMappBox";
            DocumentPathMappBox.Size = new Size(162, 21);
            DocumentPathMappBox.TabIndex = 79;
            // 
            // UnitCodeMappBox
            // 
            UnitCodeMappBox.Dock = DockStyle.Fill;
            UnitCodeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            UnitCodeMappBox.FormattingEnabled = true;
            UnitCodeMappBox.Location = new Point(501, 51);
            UnitCodeMappBox.Name = "UnitCodeMappBox";
            UnitCodeMappBox.Size = new Size(162, 21);
            UnitCodeMappBox.TabIndex = 78;
            // 
            // ShortNameMappBox
            // 
            ShortNameMappBox.Dock = DockStyle.Fill;
            ShortNameMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ShortNameMappBox.FormattingEnabled = true;
            ShortNameMappBox.Location = new Point(501, 27);
            ShortNameMappBox.Name = "ShortNameMappBox";
            ShortNameMappBox.Size = new Size(162, 21);
            ShortNameMappBox.TabIndex = 77;
            // 
            // NameMappBox
            // 
            NameMappBox.Dock = DockStyle.Fill;
            NameMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NameMappBox.FormattingEnabled = true;
            NameMappBox.Location = new Point(501, 3);
            NameMappBox.Name = "NameMappBox";
            NameMappBox.Size = new Size(162, 21);
            NameMappBox.TabIndex = 76;
            // 
            // TypeMappBox
            // 
            TypeMappBox.Dock = DockStyle.Fill;
            TypeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TypeMappBox.FormattingEnabled = true;
            TypeMappBox.Location = new Point(169, 387);
            TypeMappBox.Name = "TypeMappBox";
            TypeMappBox.Size = new Size(160, 21);
            TypeMappBox.TabIndex = 75;
            // 
            // MaximumOrderMappBox
            // 
            MaximumOrderMappBox.Dock = DockStyle.Fill;
            MaximumOrderMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MaximumOrderMappBox.FormattingEnabled = true;
            MaximumOrderMappBox.Location = new Point(169, 363);
            MaximumOrderMappBox.Name = "MaximumOrderMappBox";
            MaximumOrderMappBox.Size = new Size(160, 21);
            MaximumOrderMappBox.TabIndex = 74;
            // 
            // EstimatedOtherMappBox
            // 
            EstimatedOtherMappBox.Dock = DockStyle.Fill;
            EstimatedOtherMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            EstimatedOtherMappBox.FormattingEnabled = true;
            EstimatedOtherMappBox.Location = new Point(169, 339);
            EstimatedOtherMappBox.Name = "EstimatedOtherMappBox";
            EstimatedOtherMappBox.Size = new Size(160, 21);
            EstimatedOtherMappBox.TabIndex = 73;
            // 
            // EstimatedPurchasePriceMappBox
            // 
            EstimatedPurchasePriceMappBox.Dock = DockStyle.Fill;
            EstimatedPurchasePriceMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            EstimatedPurchasePriceMappBox.FormattingEnabled = true;
            EstimatedPurchasePriceMappBox.Location = new Point(169, 315);
            EstimatedPurchasePriceMappBox.Name = "EstimatedPurchasePriceMappBox";
            EstimatedPurchasePriceMappBox.Size = new Size(160, 21);
            EstimatedPurchasePriceMappBox.TabIndex = 72;
            // 
            // TimeOfDeliveryMappBox
            // 
            TimeOfDeliveryMappBox.Dock = DockStyle.Fill;
            TimeOfDeliveryMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TimeOfDeliveryMappBox.FormattingEnabled = true;
            TimeOfDeliveryMappBox.Location = new Point(169, 291);
            TimeOfDeliveryMappBox.Name = "TimeOfDeliveryMappBox";
            TimeOfDeliveryMappBox.Size = new Size(160, 21);
            TimeOfDeliveryMappBox.TabIndex = 71;
            // 
            // WeightMappBox
            // 
            WeightMappBox.Dock = DockStyle.Fill;
            WeightMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            WeightMappBox.FormattingEnabled = true;
            WeightMappBox.Location = new Point(169, 267);
            WeightMappBox.Name = "WeightMappBox";
            WeightMappBox.Size = new Size(160, 21);
            WeightMappBox.TabIndex = 70;
            // 
            // PlaceInStockMappBox
            // 
            PlaceInStockMappBox.Dock = DockStyle.Fill;
            PlaceInStockMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PlaceInStockMappBox.FormattingEnabled = true;
            PlaceInStockMappBox.Location = new Point(169, 243);
            PlaceInStockMappBox.Name = "PlaceInStockMappBox";
            PlaceInStockMappBox.Size = new Size(160, 21);
            PlaceInStockMappBox.TabIndex = 69;
            // 
            // LandOfOriginCodeMappBox
            // 
            LandOfOriginCodeMappBox.Dock = DockStyle.Fill;
            LandOfOriginCodeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LandOfOriginCodeMappBox.FormattingEnabled = true;
            LandOfOriginCodeMappBox.Location = new Point(169, 219);
            LandOfOriginCodeMappBox.Name = "LandOfOriginCodeMappBox";
            LandOfOriginCodeMappBox.Size = new Size(160, 21);
            LandOfOriginCodeMappBox.TabIndex = 68;
            // 
            // Remark1MappBox
            // 
            Remark1MappBox.Dock = DockStyle.Fill;
            Remark1MappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Remark1MappBox.FormattingEnabled = true;
            Remark1MappBox.Location = new Point(169, 195);
            Remark1MappBox.Name = "Remark1MappBox";
            Remark1MappBox.Size = new Size(160, 21);
            Remark1MappBox.TabIndex = 67;
            // 
            // ClosingFlagMappBox
            // 
            ClosingFlagMappBox.Dock = DockStyle.Fill;
            ClosingFlagMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ClosingFlagMappBox.FormattingEnabled = true;
            ClosingFlagMappBox.Location = new Point(169, 171);
            ClosingFlagMappBox.Name = "ClosingFlagMappBox";
            ClosingFlagMappBox.Size = new Size(160, 21);
            ClosingFlagMappBox.TabIndex = 66;
            // 
            // NoteOfOutstandingArticlesMappBox
            // 
            NoteOfOutstandingArticlesMappBox.Dock = DockStyle.Fill;
            NoteOfOutstandingArticlesMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NoteOfOutstandingArticlesMappBox.FormattingEnabled = true;
            NoteOfOutstandingArticlesMappBox.Location = new Point(169, 147);
            NoteOfOutstandingArticlesMappBox.Name = "NoteOfOutstandingArticlesMappBox";
            NoteOfOutstandingArticlesMappBox.Size = new Size(160, 21);
            NoteOfOutstandingArticlesMappBox.TabIndex = 65;
            // 
            // SortOrderMappBox
            // 
            SortOrderMappBox.Dock = DockStyle.Fill;
            SortOrderMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SortOrderMappBox.FormattingEnabled = true;
            SortOrderMappBox.Location = new Point(169, 123);
            SortOrderMappBox.Name = "SortOrderMappBox";
            SortOrderMappBox.Size = new Size(160, 21);
            SortOrderMappBox.TabIndex = 64;
            // 
            // BarCodeMappBox
            // 
            BarCodeMappBox.Dock = DockStyle.Fill;
            BarCodeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            BarCodeMappBox.FormattingEnabled = true;
            BarCodeMappBox.Location = new Point(169, 99);
            BarCodeMappBox.Name = "BarCodeMappBox";
            BarCodeMappBox.Size = new Size(160, 21);
            BarCodeMappBox.TabIndex = 63;
            // 
            // AccountingCodeMappBox
            // 
            AccountingCodeMappBox.Dock = DockStyle.Fill;
            AccountingCodeMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AccountingCodeMappBox.FormattingEnabled = true;
            AccountingCodeMappBox.Location = new Point(169, 75);
            AccountingCodeMappBox.Name = "AccountingCodeMappBox";
            AccountingCodeMappBox.Size = new Size(160, 21);
            AccountingCodeMappBox.TabIndex = 62;
            // 
            // GroupMappBox
            // 
            GroupMappBox.Dock = DockStyle.Fill;
            GroupMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GroupMappBox.FormattingEnabled = true;
            GroupMappBox.Location = new Point(169, 51);
            GroupMappBox.Name = "GroupMappBox";
            GroupMappBox.Size = new Size(160, 21);
            GroupMappBox.TabIndex = 61;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Dock = DockStyle.Fill;
            label47.Location = new Point(3, 384);
            label47.Name = "label47";
            label47.Size = new Size(160, 24);
            label47.TabIndex = 60;
            label47.Text = "Artikel typ";
            label47.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Dock = DockStyle.Fill;
            label46.Location = new Point(335, 360);
            label46.Name = "label46";
            label46.Size = new Size(160, 24);
            label46.TabIndex = 59;
            label46.Text = "Minsta beställning";
            label46.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Dock = DockStyle.Fill;
            label45.Location = new Point(3, 360);
            label45.Name = "label45";
            label45.Size = new Size(160, 24);
            label45.TabIndex = 58;
            label45.Text = "Max nivå";
            label45.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Dock = DockStyle.Fill;
            label44.Location = new Point(335, 336);
            label44.Name = "label44";
            label44.Size = new Size(160, 24);
            label44.TabIndex = 57;
            label44.Text = "Beställningspunkt";
            label44.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Dock = DockStyle.Fill;
            label43.Location = new Point(335, 312);
            label43.Name = "label43";
            label43.Size = new Size(160, 24);
            label43.TabIndex = 56;
            label43.Text = "Kalkylerad frakt";
            label43.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Dock = DockStyle.Fill;
            label42.Location = new Point(335, 288);
            label42.Name = "label42";
            label42.Size = new Size(160, 24);
            label42.TabIndex = 55;
            label42.Text = "Huvudleverantör";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Dock = DockStyle.Fill;
            label39.Location = new Point(335, 264);
            label39.Name = "label39";
            label39.Size = new Size(160, 24);
            label39.TabIndex = 54;
            label39.Text = "Volym";
            label39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Dock = DockStyle.Fill;
            label38.Location = new Point(3, 336);
            label38.Name = "label38";
            label38.Size = new Size(160, 24);
            label38.TabIndex = 53;
            label38.Text = "Kalkylerade övriga inkostnader";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Dock = DockStyle.Fill;
            label37.Location = new Point(3, 312);
            label37.Name = "label37";
            label37.Size = new Size(160, 24);
            label37.TabIndex = 52;
            label37.Text = "Kalkylerat inköps pris";
            label37.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Dock = DockStyle.Fill;
            label36.Location = new Point(3, 288);
            label36.Name = "label36";
            label36.Size = new Size(160, 24);
            label36.TabIndex = 51;
            label36.Text = "Normal leveranstid";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Dock = DockStyle.Fill;
            label35.Location = new Point(3, 264);
            label35.Name = "label35";
            label35.Size = new Size(160, 24);
            label35.TabIndex = 50;
            label35.Text = "Vikt";
            label35.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // NameXMappBox
            // 
            NameXMappBox.Dock = DockStyle.Fill;
            NameXMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NameXMappBox.FormattingEnabled = true;
            NameXMappBox.Location = new Point(169, 27);
            NameXMappBox.Name = "NameXMappBox";
            NameXMappBox.Size = new Size(160, 21);
            NameXMappBox.TabIndex = 49;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(160, 24);
            label1.TabIndex = 0;
            label1.Text = "Artikel nr";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(3, 24);
            label2.Name = "label2";
            label2.Size = new Size(160, 24);
            label2.TabIndex = 1;
            label2.Text = "Annan benämning";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new Point(3, 48);
            label3.Name = "label3";
            label3.Size = new Size(160, 24);
            label3.TabIndex = 2;
            label3.Text = "Artikelgrupp";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 72);
            label4.Name = "label4";
            label4.Size = new Size(160, 24);
            label4.TabIndex = 3;
            label4.Text = "Konteringskod";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(3, 96);
            label5.Name = "label5";
            label5.Size = new Size(160, 24);
            label5.TabIndex = 4;
            label5.Text = "Streckkod";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Location = new Point(335, 120);
            label6.Name = "label6";
            label6.Size = new Size(160, 24);
            label6.TabIndex = 5;
            label6.Text = "Exportkod";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = DockStyle.Fill;
            label7.Location = new Point(335, 144);
            label7.Name = "label7";
            label7.Size = new Size(160, 24);
            label7.TabIndex = 6;
            label7.Text = "Lagervara";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = DockStyle.Fill;
            label15.Location = new Point(335, 216);
            label15.Name = "label15";
            label15.Size = new Size(160, 24);
            label15.TabIndex = 14;
            label15.Text = "Ursprungsland";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Dock = DockStyle.Fill;
            label16.Location = new Point(335, 240);
            label16.Name = "label16";
            label16.Size = new Size(160, 24);
            label16.TabIndex = 15;
            label16.Text = "Lagersaldo";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Dock = DockStyle.Fill;
            label31.Location = new Point(3, 240);
            label31.Name = "label31";
            label31.Size = new Size(160, 24);
            label31.TabIndex = 30;
            label31.Text = "Lagerplats";
            label31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Dock = DockStyle.Fill;
            label17.Location = new Point(335, 0);
            label17.Name = "label17";
            label17.Size = new Size(160, 24);
            label17.TabIndex = 16;
            label17.Text = "Benämning";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = DockStyle.Fill;
            label18.Location = new Point(335, 24);
            label18.Name = "label18";
            label18.Size = new Size(160, 24);
            label18.TabIndex = 17;
            label18.Text = "Kortnamn";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Dock = DockStyle.Fill;
            label29.Location = new Point(335, 192);
            label29.Name = "label29";
            label29.Size = new Size(160, 24);
            label29.TabIndex = 28;
            label29.Text = "Anmärkning 2";
            label29.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = DockStyle.Fill;
            label19.Location = new Point(335, 48);
            label19.Name = "label19";
            label19.Size = new Size(160, 24);
            label19.TabIndex = 18;
            label19.Text = "Enhetskod";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = DockStyle.Fill;
            label20.Location = new Point(335, 72);
            label20.Name = "label20";
            label20.Size = new Size(160, 24);
            label20.TabIndex = 19;
            label20.Text = "Dokument";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Dock = DockStyle.Fill;
            label21.Location = new Point(3, 120);
            label21.Name = "label21";
            label21.Size = new Size(160, 24);
            label21.TabIndex = 20;
            label21.Text = "Sort begrepp";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Dock = DockStyle.Fill;
            label22.Location = new Point(3, 144);
            label22.Name = "label22";
            label22.Size = new Size(160, 24);
            label22.TabIndex = 21;
            label22.Text = "Restnotera ej";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Dock = DockStyle.Fill;
            label23.Location = new Point(3, 168);
            label23.Name = "label23";
            label23.Size = new Size(160, 24);
            label23.TabIndex = 22;
            label23.Text = "Utgående";
            label23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // NumberMappBox
            // 
            NumberMappBox.Dock = DockStyle.Fill;
            NumberMappBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NumberMappBox.FormattingEnabled = true;
            NumberMappBox.Location = new Point(169, 3);
            NumberMappBox.Name = "NumberMappBox";
            NumberMappBox.Size = new Size(160, 21);
            NumberMappBox.TabIndex = 46;
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Dock = DockStyle.Fill;
            label63.Location = new Point(335, 96);
            label63.Name = "label63";
            label63.Size = new Size(160, 24);
            label63.TabIndex = 11;
            label63.Text = "Streckkodstyp";
            label63.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Dock = DockStyle.Fill;
            label62.Location = new Point(3, 192);
            label62.Name = "label62";
            label62.Size = new Size(160, 24);
            label62.TabIndex = 10;
            label62.Text = "Anmärkning 1";
            label62.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Dock = DockStyle.Fill;
            label61.Location = new Point(335, 168);
            label61.Name = "label61";
            label61.Size = new Size(160, 24);
            label61.TabIndex = 9;
            label61.Text = "Webbshopsartikel";
            label61.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Dock = DockStyle.Fill;
            label83.Location = new Point(3, 216);
            label83.Name = "label83";
            label83.Size = new Size(160, 24);
            label83.TabIndex = 23;
            label83.Text = "Ursprungslandskod";
            label83.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(PriceMappBoxes);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(672, 417);
            tabPage1.TabIndex = 2;
            tabPage1.Text = "Priser";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // PriceMappBoxes
            // 
            PriceMappBoxes.AutoScroll = true;
            PriceMappBoxes.Dock = DockStyle.Fill;
            PriceMappBoxes.IsLoadingSettings = false;
            PriceMappBoxes.Location = new Point(3, 3);
            PriceMappBoxes.Margin = new Padding(0);
            PriceMappBoxes.Name = "PriceMappBoxes";
            PriceMappBoxes.Size = new Size(666, 411);
            PriceMappBoxes.TabIndex = 0;
            // 
            // Button_Panel
            // 
            Button_Panel.Controls.Add(RemoveMapping_Button);
            Button_Panel.Controls.Add(Cancel_Button);
            Button_Panel.Controls.Add(Save_Button);
            Button_Panel.Dock = DockStyle.Fill;
            Button_Panel.Location = new Point(0, 443);
            Button_Panel.Margin = new Padding(0);
            Button_Panel.Name = "Button_Panel";
            Button_Panel.Size = new Size(680, 33);
            Button_Panel.TabIndex = 3;
            // 
            // RemoveMapping_Button
            // 
            RemoveMapping_Button.Location = new Point(537, 4);
            RemoveMapping_Button.Name = "RemoveMapping_Button";
            RemoveMapping_Button.Size = new Size(136, 23);
            RemoveMapping_Button.TabIndex = 2;
            RemoveMapping_Button.Text = "Radera alla kopplingar";
            RemoveMapping_Button.UseVisualStyleBackColor = true;
            RemoveMapping_Button.Click += RemoveMapping_Button_Click;
            // 
            // Cancel_Button
            // 
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(88, 4);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(75, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Avbryt";
            Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Save_Button
            // 
            Save_Button.DialogResult = DialogResult.OK;
            Save_Button.Location = new Point(7, 4);
            Save_Button.Name = "Save_Button";
            Save_Button.Size = new Size(75, 23);
            Save_Button.TabIndex = 0;
            Save_Button.Text = "Ok";
            Save_Button.UseVisualStyleBackColor = true;
            // 
            // ArticleColumnMappingDialog
            // 
            AcceptButton = Save_Button;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new Size(680, 476);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ArticleColumnMappingDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Koppla datafält";
            Shown += ArticleColumnMappingDialog_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tabPage1.ResumeLayout(false);
            Button_Panel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
