/*
 * Lets the user link each supplier data field to a template column by picking that column from one
 * drop-down list per field, and stores these links in the supplier settings file. When the form is
 * shown, a serial number check decides whether every field box is enabled or only the number and
 * name boxes. LoadSettings is then posted to the message queue so that it runs after the Shown
 * handler returns. LoadSettings gives every box a placeholder entry at index 0, followed by the
 * template's column names, and then selects each stored mapping; SaveSettings writes each box's
 * text back under a fixed SUPPLIER_ key and saves the file. The IsLoadingSettings flag stays
 * raised for all of LoadSettings so that OnColumnMappingChanged does not save while boxes are
 * still being filled, and the private helpers apply one list operation across every box in turn.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs.Supplier
{
  /// <summary>
  /// A new mapping field needs a box field, a line in each all-box helper, a line in both mode
  /// switches, a matching key in LoadSettings and SaveSettings, and an entry in
  /// InitializeComponent. A box left out of any of these is not filled, reset, enabled or stored
  /// with the others.
  /// </summary>
  public class SupplierColumnMappingDialog : System.Windows.Forms.Form
  {
    /// <summary>
    /// Raised on the first line of LoadSettings and lowered on its last line. While it is true,
    /// OnColumnMappingChanged does nothing, so a load that has only reached some of the boxes is
    /// never written back to the file.
    /// </summary>
    protected bool IsLoadingSettings;

    // Indicates whether this is a trial- or a full version
    protected bool IsTrial;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Stacks the tab control in the top row and the button panel in the bottom row, splitting the
    /// height by the two percentage row styles set in InitializeComponent.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// Holds two pages, Grunduppgifter with tableLayoutPanel5 and Fler uppgifter with
    /// tableLayoutPanel6, so a field's box is found on the page whose grid it is added to.
    /// </summary>
    private TabControl tabControl2;
    private TabPage tabPage4;
    /// <summary>
    /// Grid of the first page: labels sit in columns 0 and 2 and their boxes in columns 1 and 3,
    /// one field per 24-pixel row.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel5;
    /// <summary>
    /// Every field whose name ends in MappBox is a DropDownList combo box whose items are the
    /// placeholder followed by the template column names, and its Text is what SaveSettings stores
    /// for that field.
    /// </summary>
    private ComboBox CodeTermsOfDeliveryMappBox;
    private ComboBox PGiroMappBox;
    private ComboBox BGiroMappBox;
    private ComboBox ReferenceMappBox;
    private ComboBox FaxMappBox;
    private ComboBox Telephone2MappBox;
    private ComboBox TelephoneMappBox;
    private ComboBox CountryMappBox;
    private ComboBox CityMappBox;
    private ComboBox ZipcodeMappBox;
    private ComboBox VisitingAddressMappBox;
    private ComboBox MailingAddress2MappBox;
    private ComboBox MailingAddressMappBox;
    private ComboBox ShortNameMappBox;
    private ComboBox NameMappBox;
    private ComboBox OrgnrMappBox;
    /// <summary>
    /// The labels carry the Swedish captions shown beside the boxes. Their numbers do not follow
    /// the layout order, so pair a label with its box by the grid cell both are added to in
    /// InitializeComponent.
    /// </summary>
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label13;
    private Label label32;
    private Label label17;
    private Label label30;
    private Label label18;
    private Label label29;
    private Label label19;
    private Label label20;
    private Label label21;
    private Label label22;
    private Label label23;
    /// <summary>
    /// NumberMappBox and NameMappBox are listed in neither mode switch, so their Enabled state is
    /// never changed and both remain editable in trial mode.
    /// </summary>
    private ComboBox NumberMappBox;
    private Label label33;
    private Label label41;
    private ComboBox CodeWayOfDeliveryMappBox;
    private ComboBox CodeTermsOfPaymentMappBox;
    /// <summary>
    /// The second page holds the bank, SWIFT, fee-code, currency-account, SEK/EUR payment and
    /// document boxes in tableLayoutPanel6.
    /// </summary>
    private TabPage tabPage5;
    /// <summary>
    /// Same four-column label and box grid as the first page, with fewer rows in use.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel6;
    private ComboBox CodeCountryMappBox;
    private ComboBox EANLOCMappBox;
    private ComboBox EMailMappBox;
    private ComboBox SortOrderMappBox;
    private ComboBox CreditLimitMappBox;
    private ComboBox Remark2MappBox;
    private ComboBox Remark1MappBox;
    private ComboBox CodeLanguageMappBox;
    private ComboBox CodeCurrencyMappBox;
    private Label label54;
    private Label label58;
    private Label label59;
    private Label label61;
    private Label label62;
    private Label label63;
    private Label label72;
    private Label label80;
    private Label label82;
    /// <summary>
    /// Bottom strip of tableLayoutPanel1 that holds the Ok, Avbryt and reset buttons.
    /// </summary>
    private Panel Button_Panel;
    /// <summary>
    /// Cancel_Button and Save_Button have no click handlers in this class. They only set the form's
    /// DialogResult to Cancel or OK, which closes the dialog when it is shown with ShowDialog.
    /// </summary>
    private Button Cancel_Button;
    private Button Save_Button;
    private Label label7;
    private ComboBox OurReferenceMappBox;
    private Label label8;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label24;
    private Label label25;
    private Label label26;
    private Label label27;
    private ComboBox RecieverNumberOfBankMappBox;
    private ComboBox SwiftAddressMappBox;
    private ComboBox NameOfBankMappBox;
    private ComboBox CityOfBankMappBox;
    private ComboBox PaymentAbroadMappBox;
    private ComboBox WWWMappBox;
    private ComboBox CodeOfCentralBankMappBox;
    private ComboBox CodeOfBankMappBox;
    private ComboBox AddressOfBankMappBox;
    private ComboBox ZipcodeOfBankMappBox;
    private ComboBox BGCodeOfFeeForPaymentAbroadMappBox;
    private ComboBox OCRSupplierMappBox;
    private ComboBox CurrencyAccountMappBox;
    private Label label28;
    private Label label31;
    private ComboBox OurCustomerNumberMappBox;
    private Label label35;
    private ComboBox EUPaymentSEKEURMappBox;
    /// <summary>
    /// Its click handler asks for confirmation and then resets every box to the placeholder.
    /// </summary>
    private Button RemoveMapping_Button;
    private ComboBox DocumentMappBox;
    private Label label34;

    /// <summary>
    /// InitializeComponent has to run first, because it creates every box and label that the other
    /// members use. The flags are then set to idle values, and the real mode is chosen later in the
    /// Shown handler.
    /// </summary>
    public SupplierColumnMappingDialog()
    {
      InitializeComponent();

      this.IsLoadingSettings = false;

      // Initialize global trial mode
      this.IsTrial = false;
    }

    /// <summary>
    /// Switches to full mode by setting IsTrial to false and enabling every box that trial mode
    /// disables. It mirrors ShowWithTrialFunctionality line for line, so a box added to one list
    /// must be added to the other, or it keeps whatever state it had last.
    /// </summary>
    protected void ShowWithFullFunctionality()
    {
      this.IsTrial = false;

      this.ShortNameMappBox.Enabled = true;
      this.MailingAddressMappBox.Enabled = true;
      this.MailingAddress2MappBox.Enabled = true;
      this.VisitingAddressMappBox.Enabled = true;
      this.ZipcodeMappBox.Enabled = true;
      this.CityMappBox.Enabled = true;
      this.CountryMappBox.Enabled = true;
      this.TelephoneMappBox.Enabled = true;
      this.Telephone2MappBox.Enabled = true;
      this.FaxMappBox.Enabled = true;
      this.ReferenceMappBox.Enabled = true;
      this.OurReferenceMappBox.Enabled = true;
      this.BGiroMappBox.Enabled = true;
      this.PGiroMappBox.Enabled = true;
      this.OrgnrMappBox.Enabled = true;
      this.CodeTermsOfDeliveryMappBox.Enabled = true;
      this.CodeTermsOfPaymentMappBox.Enabled = true;
      this.CodeWayOfDeliveryMappBox.Enabled = true;
      this.CodeCurrencyMappBox.Enabled = true;
      this.CodeLanguageMappBox.Enabled = true;
      this.Remark1MappBox.Enabled = true;
      this.Remark2MappBox.Enabled = true;
      this.CreditLimitMappBox.Enabled = true;
      this.SortOrderMappBox.Enabled = true;
      this.EMailMappBox.Enabled = true;
      this.EANLOCMappBox.Enabled = true;
      this.CodeCountryMappBox.Enabled = true;

      // The second group covers the customer number, bank, payment-abroad, web, document,
      // OCR-supplier, currency-account and SEK/EUR boxes.
      this.OurCustomerNumberMappBox.Enabled = true;
      this.CodeOfCentralBankMappBox.Enabled = true;
      this.RecieverNumberOfBankMappBox.Enabled = true;
      this.SwiftAddressMappBox.Enabled = true;
      this.CodeOfBankMappBox.Enabled = true;
      this.NameOfBankMappBox.Enabled = true;
      this.AddressOfBankMappBox.Enabled = true;
      this.ZipcodeOfBankMappBox.Enabled = true;
      this.CityOfBankMappBox.Enabled = true;
      this.PaymentAbroadMappBox.Enabled = true;
      this.BGCodeOfFeeForPaymentAbroadMappBox.Enabled = true;
      this.WWWMappBox.Enabled = true;
      this.DocumentMappBox.Enabled = true;
      this.OCRSupplierMappBox.Enabled = true;
      this.CurrencyAccountMappBox.Enabled = true;
      this.EUPaymentSEKEURMappBox.Enabled = true;
    }

    /// <summary>
    /// Switches to trial mode by setting IsTrial to true and disabling every box except
    /// NumberMappBox and NameMappBox. Disabled boxes still receive their stored selection from
    /// LoadSettings, and SaveSettings still reads their Text, so their saved mappings are written
    /// back unchanged.
    /// </summary>
    protected void ShowWithTrialFunctionality()
    {
      this.IsTrial = true;

      // The list starts at the short name because the number and name boxes are left out on
      // purpose. Adding either of them here would lock every mapping in trial mode.
      this.ShortNameMappBox.Enabled = false;
      this.MailingAddressMappBox.Enabled = false;
      this.MailingAddress2MappBox.Enabled = false;
      this.VisitingAddressMappBox.Enabled = false;
      this.ZipcodeMappBox.Enabled = false;
      this.CityMappBox.Enabled = false;
      this.CountryMappBox.Enabled = false;
      this.TelephoneMappBox.Enabled = false;
      this.Telephone2MappBox.Enabled = false;
      this.FaxMappBox.Enabled = false;
      this.ReferenceMappBox.Enabled = false;
      this.OurReferenceMappBox.Enabled = false;
      this.BGiroMappBox.Enabled = false;
      this.PGiroMappBox.Enabled = false;
      this.OrgnrMappBox.Enabled = false;
      this.CodeTermsOfDeliveryMappBox.Enabled = false;
      this.CodeTermsOfPaymentMappBox.Enabled = false;
      this.CodeWayOfDeliveryMappBox.Enabled = false;
      this.CodeCurrencyMappBox.Enabled = false;
      this.CodeLanguageMappBox.Enabled = false;
      this.Remark1MappBox.Enabled = false;
      this.Remark2MappBox.Enabled = false;
      this.CreditLimitMappBox.Enabled = false;
      this.SortOrderMappBox.Enabled = false;
      this.EMailMappBox.Enabled = false;
      this.EANLOCMappBox.Enabled = false;
      this.CodeCountryMappBox.Enabled = false;

      // The second group mirrors the one in ShowWithFullFunctionality.
      this.OurCustomerNumberMappBox.Enabled = false;
      this.CodeOfCentralBankMappBox.Enabled = false;
      this.RecieverNumberOfBankMappBox.Enabled = false;
      this.SwiftAddressMappBox.Enabled = false;
      this.CodeOfBankMappBox.Enabled = false;
      this.NameOfBankMappBox.Enabled = false;
      this.AddressOfBankMappBox.Enabled = false;
      this.ZipcodeOfBankMappBox.Enabled = false;
      this.CityOfBankMappBox.Enabled = false;
      this.PaymentAbroadMappBox.Enabled = false;
      this.BGCodeOfFeeForPaymentAbroadMappBox.Enabled = false;
      this.WWWMappBox.Enabled = false;
      this.DocumentMappBox.Enabled = false;
      this.OCRSupplierMappBox.Enabled = false;
      this.CurrencyAccountMappBox.Enabled = false;
      this.EUPaymentSEKEURMappBox.Enabled = false;
    }

    /// <summary>
    /// Writes the same text into every mapping box, the number and name boxes included. Because
    /// every box is a DropDownList, the text is meant to name an item that is already in each list,
    /// and callers pass the placeholder that LoadSettings and ClearMappBoxes put in every box.
    /// </summary>
    private void SetTextMappBoxes(String item)
    {
      this.NumberMappBox.Text = item;
      this.NameMappBox.Text = item;
      this.ShortNameMappBox.Text = item;
      this.MailingAddressMappBox.Text = item;
      this.MailingAddress2MappBox.Text = item;
      this.VisitingAddressMappBox.Text = item;
      this.ZipcodeMappBox.Text = item;
      this.CityMappBox.Text = item;
      this.CountryMappBox.Text = item;
      this.TelephoneMappBox.Text = item;
      this.Telephone2MappBox.Text = item;
      this.FaxMappBox.Text = item;
      this.ReferenceMappBox.Text = item;
      this.OurReferenceMappBox.Text = item;

      // Each line sets one box independently, so the order of these lines has no effect on the
      // result.
      this.BGiroMappBox.Text = item;
      this.PGiroMappBox.Text = item;
      this.OrgnrMappBox.Text = item;
      this.CodeTermsOfDeliveryMappBox.Text = item;
      this.CodeTermsOfPaymentMappBox.Text = item;
      this.CodeWayOfDeliveryMappBox.Text = item;
      this.CodeCurrencyMappBox.Text = item;
      this.CodeLanguageMappBox.Text = item;
      this.Remark1MappBox.Text = item;
      this.Remark2MappBox.Text = item;
      this.OurCustomerNumberMappBox.Text = item;
      this.CreditLimitMappBox.Text = item;
      this.SortOrderMappBox.Text = item;
      this.EMailMappBox.Text = item;
      this.EANLOCMappBox.Text = item;
      this.CodeCountryMappBox.Text = item;

      this.CodeOfCentralBankMappBox.Text = item;
      this.RecieverNumberOfBankMappBox.Text = item;
      this.SwiftAddressMappBox.Text = item;
      this.CodeOfBankMappBox.Text = item;
      this.NameOfBankMappBox.Text = item;
      this.AddressOfBankMappBox.Text = item;
      this.ZipcodeOfBankMappBox.Text = item;
      this.CityOfBankMappBox.Text = item;
      this.PaymentAbroadMappBox.Text = item;
      this.BGCodeOfFeeForPaymentAbroadMappBox.Text = item;
      this.WWWMappBox.Text = item;
      this.DocumentMappBox.Text = item;
      this.OCRSupplierMappBox.Text = item;
      this.CurrencyAccountMappBox.Text = item;
      this.EUPaymentSEKEURMappBox.Text = item;
    }

    /// <summary>
    /// Empties every box's item list and leaves the placeholder as the only item. The Text
    /// assignment runs before the placeholder is added back, while each list is still empty.
    /// </summary>
    private void ClearMappBoxes()
    {
      this.NumberMappBox.Items.Clear();
      this.NameMappBox.Items.Clear();
      this.ShortNameMappBox.Items.Clear();
      this.MailingAddressMappBox.Items.Clear();
      this.MailingAddress2MappBox.Items.Clear();
      this.VisitingAddressMappBox.Items.Clear();
      this.ZipcodeMappBox.Items.Clear();
      this.CityMappBox.Items.Clear();
      this.CountryMappBox.Items.Clear();
      this.TelephoneMappBox.Items.Clear();
      this.Telephone2MappBox.Items.Clear();
      this.FaxMappBox.Items.Clear();
      this.ReferenceMappBox.Items.Clear();
      this.OurReferenceMappBox.Items.Clear();

      this.BGiroMappBox.Items.Clear();
      this.PGiroMappBox.Items.Clear();
      this.OrgnrMappBox.Items.Clear();
      this.CodeTermsOfDeliveryMappBox.Items.Clear();
      this.CodeTermsOfPaymentMappBox.Items.Clear();
      this.CodeWayOfDeliveryMappBox.Items.Clear();
      this.CodeCurrencyMappBox.Items.Clear();
      this.CodeLanguageMappBox.Items.Clear();
      this.Remark1MappBox.Items.Clear();
      this.Remark2MappBox.Items.Clear();
      this.OurCustomerNumberMappBox.Items.Clear();
      this.CreditLimitMappBox.Items.Clear();
      this.SortOrderMappBox.Items.Clear();
      this.EMailMappBox.Items.Clear();
      this.EANLOCMappBox.Items.Clear();
      this.CodeCountryMappBox.Items.Clear();

      this.CodeOfCentralBankMappBox.Items.Clear();
      this.RecieverNumberOfBankMappBox.Items.Clear();
      this.SwiftAddressMappBox.Items.Clear();
      this.CodeOfBankMappBox.Items.Clear();
      this.NameOfBankMappBox.Items.Clear();
      this.AddressOfBankMappBox.Items.Clear();
      this.ZipcodeOfBankMappBox.Items.Clear();
      this.CityOfBankMappBox.Items.Clear();
      this.PaymentAbroadMappBox.Items.Clear();
      this.BGCodeOfFeeForPaymentAbroadMappBox.Items.Clear();
      this.WWWMappBox.Items.Clear();
      this.DocumentMappBox.Items.Clear();
      this.OCRSupplierMappBox.Items.Clear();
      this.CurrencyAccountMappBox.Items.Clear();
      this.EUPaymentSEKEURMappBox.Items.Clear();

      // The placeholder literal must stay identical here, in LoadSettings and in
      // RemoveMapping_Button_Click, because stored mappings are matched back to list items by
      // their text.
      this.SetTextMappBoxes("--- Skriv inte till detta fält ---");
      this.AddItemToMappBoxes("--- Skriv inte till detta fält ---");
    }

    /// <summary>
    /// Appends one entry to the end of every box's list, so all boxes keep the same item order.
    /// LoadSettings relies on this by adding the placeholder first, which puts it at index 0 in
    /// each box. Duplicates are not checked, so adding a name twice gives two equal entries in
    /// every box.
    /// </summary>
    private void AddItemToMappBoxes(String item)
    {
      this.NumberMappBox.Items.Add(item);
      this.NameMappBox.Items.Add(item);
      this.ShortNameMappBox.Items.Add(item);
      this.MailingAddressMappBox.Items.Add(item);
      this.MailingAddress2MappBox.Items.Add(item);
      this.VisitingAddressMappBox.Items.Add(item);
      this.ZipcodeMappBox.Items.Add(item);
      this.CityMappBox.Items.Add(item);
      this.CountryMappBox.Items.Add(item);
      this.TelephoneMappBox.Items.Add(item);
      this.Telephone2MappBox.Items.Add(item);
      this.FaxMappBox.Items.Add(item);
      this.ReferenceMappBox.Items.Add(item);
      this.OurReferenceMappBox.Items.Add(item);

      this.BGiroMappBox.Items.Add(item);
      this.PGiroMappBox.Items.Add(item);
      this.OrgnrMappBox.Items.Add(item);
      this.CodeTermsOfDeliveryMappBox.Items.Add(item);
      this.CodeTermsOfPaymentMappBox.Items.Add(item);
      this.CodeWayOfDeliveryMappBox.Items.Add(item);
      this.CodeCurrencyMappBox.Items.Add(item);
      this.CodeLanguageMappBox.Items.Add(item);
      this.Remark1MappBox.Items.Add(item);
      this.Remark2MappBox.Items.Add(item);
      this.OurCustomerNumberMappBox.Items.Add(item);
      this.CreditLimitMappBox.Items.Add(item);
      this.SortOrderMappBox.Items.Add(item);
      this.EMailMappBox.Items.Add(item);
      this.EANLOCMappBox.Items.Add(item);
      this.CodeCountryMappBox.Items.Add(item);

      this.CodeOfCentralBankMappBox.Items.Add(item);
      this.RecieverNumberOfBankMappBox.Items.Add(item);
      this.SwiftAddressMappBox.Items.Add(item);
      this.CodeOfBankMappBox.Items.Add(item);
      this.NameOfBankMappBox.Items.Add(item);
      this.AddressOfBankMappBox.Items.Add(item);
      this.ZipcodeOfBankMappBox.Items.Add(item);
      this.CityOfBankMappBox.Items.Add(item);
      this.PaymentAbroadMappBox.Items.Add(item);
      this.BGCodeOfFeeForPaymentAbroadMappBox.Items.Add(item);
      this.WWWMappBox.Items.Add(item);
      this.DocumentMappBox.Items.Add(item);
      this.OCRSupplierMappBox.Items.Add(item);
      this.CurrencyAccountMappBox.Items.Add(item);
      this.EUPaymentSEKEURMappBox.Items.Add(item);
    }

    /// <summary>
    /// Removes one entry from every box. A box that currently shows the entry is first moved to
    /// index 0, the placeholder, so it is not left with nothing selected, which requires each box
    /// to have at least one item. A box that lacks the entry stays as it is, because the text test
    /// fails and Items.Remove skips an item it cannot find.
    /// </summary>
    private void RemoveItemFromMappBoxes(string item)
    {
      // The text test has to come before Items.Remove, because once the entry is gone the box can
      // no longer show it. Example: removing column C while CityMappBox shows C first selects the
      // placeholder there and then drops C from its list.
      if (this.NumberMappBox.Text == item)
        this.NumberMappBox.SelectedIndex = 0;
      this.NumberMappBox.Items.Remove(item);

      if (this.NameMappBox.Text == item)
        this.NameMappBox.SelectedIndex = 0;
      this.NameMappBox.Items.Remove(item);

      if (this.ShortNameMappBox.Text == item)
        this.ShortNameMappBox.SelectedIndex = 0;
      this.ShortNameMappBox.Items.Remove(item);

      if (this.MailingAddressMappBox.Text == item)
        this.MailingAddressMappBox.SelectedIndex = 0;
      this.MailingAddressMappBox.Items.Remove(item);

      if (this.MailingAddress2MappBox.Text == item)
        this.MailingAddress2MappBox.SelectedIndex = 0;
      this.MailingAddress2MappBox.Items.Remove(item);

      if (this.VisitingAddressMappBox.Text == item)
        this.VisitingAddressMappBox.SelectedIndex = 0;
      this.VisitingAddressMappBox.Items.Remove(item);

      if (this.ZipcodeMappBox.Text == item)
        this.ZipcodeMappBox.SelectedIndex = 0;
      this.ZipcodeMappBox.Items.Remove(item);

      if (this.CityMappBox.Text == item)
        this.CityMappBox.SelectedIndex = 0;
      this.CityMappBox.Items.Remove(item);

      if (this.CountryMappBox.Text == item)
        this.CountryMappBox.SelectedIndex = 0;
      this.CountryMappBox.Items.Remove(item);

      if (this.TelephoneMappBox.Text == item)
        this.TelephoneMappBox.SelectedIndex = 0;
      this.TelephoneMappBox.Items.Remove(item);

      if (this.Telephone2MappBox.Text == item)
        this.Telephone2MappBox.SelectedIndex = 0;
      this.Telephone2MappBox.Items.Remove(item);

      if (this.FaxMappBox.Text == item)
        this.FaxMappBox.SelectedIndex = 0;
      this.FaxMappBox.Items.Remove(item);

      if (this.ReferenceMappBox.Text == item)
        this.ReferenceMappBox.SelectedIndex = 0;
      this.ReferenceMappBox.Items.Remove(item);

      if (this.OurReferenceMappBox.Text == item)
        this.OurReferenceMappBox.SelectedIndex = 0;
      this.OurReferenceMappBox.Items.Remove(item);

      if (this.BGiroMappBox.Text == item)
        this.BGiroMappBox.SelectedIndex = 0;
      this.BGiroMappBox.Items.Remove(item);

      if (this.PGiroMappBox.Text == item)
        this.PGiroMappBox.SelectedIndex = 0;
      this.PGiroMappBox.Items.Remove(item);

      if (this.OrgnrMappBox.Text == item)
        this.OrgnrMappBox.SelectedIndex = 0;
      this.OrgnrMappBox.Items.Remove(item);

      if (this.CodeTermsOfDeliveryMappBox.Text == item)
        this.CodeTermsOfDeliveryMappBox.SelectedIndex = 0;
      this.CodeTermsOfDeliveryMappBox.Items.Remove(item);

      if (this.CodeTermsOfPaymentMappBox.Text == item)
        this.CodeTermsOfPaymentMappBox.SelectedIndex = 0;
      this.CodeTermsOfPaymentMappBox.Items.Remove(item);

      if (this.CodeWayOfDeliveryMappBox.Text == item)
        this.CodeWayOfDeliveryMappBox.SelectedIndex = 0;
      this.CodeWayOfDeliveryMappBox.Items.Remove(item);

      if (this.CodeCurrencyMappBox.Text == item)
        this.CodeCurrencyMappBox.SelectedIndex = 0;
      this.CodeCurrencyMappBox.Items.Remove(item);

      if (this.CodeLanguageMappBox.Text == item)
        this.CodeLanguageMappBox.SelectedIndex = 0;
      this.CodeLanguageMappBox.Items.Remove(item);

      if (this.Remark1MappBox.Text == item)
        this.Remark1MappBox.SelectedIndex = 0;
      this.Remark1MappBox.Items.Remove(item);

      if (this.Remark2MappBox.Text == item)
        this.Remark2MappBox.SelectedIndex = 0;
      this.Remark2MappBox.Items.Remove(item);

      if (this.OurCustomerNumberMappBox.Text == item)
        this.OurCustomerNumberMappBox.SelectedIndex = 0;
      this.OurCustomerNumberMappBox.Items.Remove(item);

      if (this.CreditLimitMappBox.Text == item)
        this.CreditLimitMappBox.SelectedIndex = 0;
      this.CreditLimitMappBox.Items.Remove(item);

      if (this.SortOrderMappBox.Text == item)
        this.SortOrderMappBox.SelectedIndex = 0;
      this.SortOrderMappBox.Items.Remove(item);

      if (this.EMailMappBox.Text == item)
        this.EMailMappBox.SelectedIndex = 0;
      this.EMailMappBox.Items.Remove(item);

      if (this.EANLOCMappBox.Text == item)
        this.EANLOCMappBox.SelectedIndex = 0;
      this.EANLOCMappBox.Items.Remove(item);

      if (this.CodeCountryMappBox.Text == item)
        this.CodeCountryMappBox.SelectedIndex = 0;
      this.CodeCountryMappBox.Items.Remove(item);



      // The bank and payment boxes follow the same check-then-remove pattern.
      if (this.CodeOfCentralBankMappBox.Text == item)
        this.CodeOfCentralBankMappBox.SelectedIndex = 0;
      this.CodeOfCentralBankMappBox.Items.Remove(item);

      if (this.RecieverNumberOfBankMappBox.Text == item)
        this.RecieverNumberOfBankMappBox.SelectedIndex = 0;
      this.RecieverNumberOfBankMappBox.Items.Remove(item);

      if (this.SwiftAddressMappBox.Text == item)
        this.SwiftAddressMappBox.SelectedIndex = 0;
      this.SwiftAddressMappBox.Items.Remove(item);

      if (this.CodeOfBankMappBox.Text == item)
        this.CodeOfBankMappBox.SelectedIndex = 0;
      this.CodeOfBankMappBox.Items.Remove(item);

      if (this.NameOfBankMappBox.Text == item)
        this.NameOfBankMappBox.SelectedIndex = 0;
      this.NameOfBankMappBox.Items.Remove(item);

      if (this.AddressOfBankMappBox.Text == item)
        this.AddressOfBankMappBox.SelectedIndex = 0;
      this.AddressOfBankMappBox.Items.Remove(item);

      if (this.ZipcodeOfBankMappBox.Text == item)
        this.ZipcodeOfBankMappBox.SelectedIndex = 0;
      this.ZipcodeOfBankMappBox.Items.Remove(item);

      if (this.CityOfBankMappBox.Text == item)
        this.CityOfBankMappBox.SelectedIndex = 0;
      this.CityOfBankMappBox.Items.Remove(item);

      if (this.PaymentAbroadMappBox.Text == item)
        this.PaymentAbroadMappBox.SelectedIndex = 0;
      this.PaymentAbroadMappBox.Items.Remove(item);

      if (this.BGCodeOfFeeForPaymentAbroadMappBox.Text == item)
        this.BGCodeOfFeeForPaymentAbroadMappBox.SelectedIndex = 0;
      this.BGCodeOfFeeForPaymentAbroadMappBox.Items.Remove(item);

      if (this.WWWMappBox.Text == item)
        this.WWWMappBox.SelectedIndex = 0;
      this.WWWMappBox.Items.Remove(item);

      if (this.DocumentMappBox.Text == item)
        this.DocumentMappBox.SelectedIndex = 0;
      this.DocumentMappBox.Items.Remove(item);

      if (this.OCRSupplierMappBox.Text == item)
        this.OCRSupplierMappBox.SelectedIndex = 0;
      this.OCRSupplierMappBox.Items.Remove(item);

      if (this.CurrencyAccountMappBox.Text == item)
        this.CurrencyAccountMappBox.SelectedIndex = 0;
      this.CurrencyAccountMappBox.Items.Remove(item);

      if (this.EUPaymentSEKEURMappBox.Text == item)
        this.EUPaymentSEKEURMappBox.SelectedIndex = 0;
      this.EUPaymentSEKEURMappBox.Items.Remove(item);
    }

    /// <summary>
    /// Renames an entry in every box in place. The entry keeps its position, so the item order
    /// stays the same across boxes, and a box whose text still reads old_item is then moved onto
    /// new_item. old_item must be present in every box, because the index from IndexOf goes
    /// straight into the Items indexer.
    /// </summary>
    private void UpdateItemInMappBoxes(String old_item, String new_item)
    {
      // i is looked up again for each box, so it is only valid for the box whose list it came
      // from.
      int i = 0;

      // Example: with items placeholder, A, B and old_item B, IndexOf returns 2 and Items[2]
      // becomes new_item, which gives placeholder, A, new_item.
      i = this.NumberMappBox.Items.IndexOf(old_item);
      this.NumberMappBox.Items[i] = new_item;
      if (this.NumberMappBox.Text == old_item)
        this.NumberMappBox.SelectedItem = new_item;

      i = this.NameMappBox.Items.IndexOf(old_item);
      this.NameMappBox.Items[i] = new_item;
      if (this.NameMappBox.Text == old_item)
        this.NameMappBox.SelectedItem = new_item;

      i = this.ShortNameMappBox.Items.IndexOf(old_item);
      this.ShortNameMappBox.Items[i] = new_item;
      if (this.ShortNameMappBox.Text == old_item)
        this.ShortNameMappBox.SelectedItem = new_item;

      i = this.MailingAddressMappBox.Items.IndexOf(old_item);
      this.MailingAddressMappBox.Items[i] = new_item;
      if (this.MailingAddressMappBox.Text == old_item)
        this.MailingAddressMappBox.SelectedItem = new_item;

      i = this.MailingAddress2MappBox.Items.IndexOf(old_item);
      this.MailingAddress2MappBox.Items[i] = new_item;
      if (this.MailingAddress2MappBox.Text == old_item)
        this.MailingAddress2MappBox.SelectedItem = new_item;

      i = this.VisitingAddressMappBox.Items.IndexOf(old_item);
      this.VisitingAddressMappBox.Items[i] = new_item;
      if (this.VisitingAddressMappBox.Text == old_item)
        this.VisitingAddressMappBox.SelectedItem = new_item;

      i = this.ZipcodeMappBox.Items.IndexOf(old_item);
      this.ZipcodeMappBox.Items[i] = new_item;
      if (this.ZipcodeMappBox.Text == old_item)
        this.ZipcodeMappBox.SelectedItem = new_item;

      i = this.CityMappBox.Items.IndexOf(old_item);
      this.CityMappBox.Items[i] = new_item;
      if (this.CityMappBox.Text == old_item)
        this.CityMappBox.SelectedItem = new_item;

      i = this.CountryMappBox.Items.IndexOf(old_item);
      this.CountryMappBox.Items[i] = new_item;
      if (this.CountryMappBox.Text == old_item)
        this.CountryMappBox.SelectedItem = new_item;

      i = this.TelephoneMappBox.Items.IndexOf(old_item);
      this.TelephoneMappBox.Items[i] = new_item;
      if (this.TelephoneMappBox.Text == old_item)
        this.TelephoneMappBox.SelectedItem = new_item;

      i = this.Telephone2MappBox.Items.IndexOf(old_item);
      this.Telephone2MappBox.Items[i] = new_item;
      if (this.Telephone2MappBox.Text == old_item)
        this.Telephone2MappBox.SelectedItem = new_item;

      i = this.FaxMappBox.Items.IndexOf(old_item);
      this.FaxMappBox.Items[i] = new_item;
      if (this.FaxMappBox.Text == old_item)
        this.FaxMappBox.SelectedItem = new_item;

      i = this.ReferenceMappBox.Items.IndexOf(old_item);
      this.ReferenceMappBox.Items[i] = new_item;
      if (this.ReferenceMappBox.Text == old_item)
        this.ReferenceMappBox.SelectedItem = new_item;

      i = this.OurReferenceMappBox.Items.IndexOf(old_item);
      this.OurReferenceMappBox.Items[i] = new_item;
      if (this.OurReferenceMappBox.Text == old_item)
        this.OurReferenceMappBox.SelectedItem = new_item;

      i = this.BGiroMappBox.Items.IndexOf(old_item);
      this.BGiroMappBox.Items[i] = new_item;
      if (this.BGiroMappBox.Text == old_item)
        this.BGiroMappBox.SelectedItem = new_item;

      i = this.PGiroMappBox.Items.IndexOf(old_item);
      this.PGiroMappBox.Items[i] = new_item;
      if (this.PGiroMappBox.Text == old_item)
        this.PGiroMappBox.SelectedItem = new_item;


      // The customer number box sits between the giro and organisation-number boxes here. Each box
      // is handled on its own, so this order does not change the outcome.
      i = this.OurCustomerNumberMappBox.Items.IndexOf(old_item);
      this.OurCustomerNumberMappBox.Items[i] = new_item;
      if (this.OurCustomerNumberMappBox.Text == old_item)
        this.OurCustomerNumberMappBox.SelectedItem = new_item;

      i = this.OrgnrMappBox.Items.IndexOf(old_item);
      this.OrgnrMappBox.Items[i] = new_item;
      if (this.OrgnrMappBox.Text == old_item)
        this.OrgnrMappBox.SelectedItem = new_item;

      i = this.CodeTermsOfDeliveryMappBox.Items.IndexOf(old_item);
      this.CodeTermsOfDeliveryMappBox.Items[i] = new_item;
      if (this.CodeTermsOfDeliveryMappBox.Text == old_item)
        this.CodeTermsOfDeliveryMappBox.SelectedItem = new_item;

      i = this.CodeTermsOfPaymentMappBox.Items.IndexOf(old_item);
      this.CodeTermsOfPaymentMappBox.Items[i] = new_item;
      if (this.CodeTermsOfPaymentMappBox.Text == old_item)
        this.CodeTermsOfPaymentMappBox.SelectedItem = new_item;

      i = this.CodeWayOfDeliveryMappBox.Items.IndexOf(old_item);
      this.CodeWayOfDeliveryMappBox.Items[i] = new_item;
      if (this.CodeWayOfDeliveryMappBox.Text == old_item)
        this.CodeWayOfDeliveryMappBox.SelectedItem = new_item;

      i = this.CodeCurrencyMappBox.Items.IndexOf(old_item);
      this.CodeCurrencyMappBox.Items[i] = new_item;
      if (this.CodeCurrencyMappBox.Text == old_item)
        this.CodeCurrencyMappBox.SelectedItem = new_item;

      i = this.CodeLanguageMappBox.Items.IndexOf(old_item);
      this.CodeLanguageMappBox.Items[i] = new_item;
      if (this.CodeLanguageMappBox.Text == old_item)
        this.CodeLanguageMappBox.SelectedItem = new_item;

      i = this.Remark1MappBox.Items.IndexOf(old_item);
      this.Remark1MappBox.Items[i] = new_item;
      if (this.Remark1MappBox.Text == old_item)
        this.Remark1MappBox.SelectedItem = new_item;

      i = this.Remark2MappBox.Items.IndexOf(old_item);
      this.Remark2MappBox.Items[i] = new_item;
      if (this.Remark2MappBox.Text == old_item)
        this.Remark2MappBox.SelectedItem = new_item;

      i = this.CreditLimitMappBox.Items.IndexOf(old_item);
      this.CreditLimitMappBox.Items[i] = new_item;
      if (this.CreditLimitMappBox.Text == old_item)
        this.CreditLimitMappBox.SelectedItem = new_item;

      i = this.SortOrderMappBox.Items.IndexOf(old_item);
      this.SortOrderMappBox.Items[i] = new_item;
      if (this.SortOrderMappBox.Text == old_item)
        this.SortOrderMappBox.SelectedItem = new_item;

      i = this.EMailMappBox.Items.IndexOf(old_item);
      this.EMailMappBox.Items[i] = new_item;
      if (this.EMailMappBox.Text == old_item)
        this.EMailMappBox.SelectedItem = new_item;

      i = this.EANLOCMappBox.Items.IndexOf(old_item);
      this.EANLOCMappBox.Items[i] = new_item;
      if (this.EANLOCMappBox.Text == old_item)
        this.EANLOCMappBox.SelectedItem = new_item;

      i = this.CodeCountryMappBox.Items.IndexOf(old_item);
      this.CodeCountryMappBox.Items[i] = new_item;
      if (this.CodeCountryMappBox.Text == old_item)
        this.CodeCountryMappBox.SelectedItem = new_item;



      i = this.CodeOfCentralBankMappBox.Items.IndexOf(old_item);
      this.CodeOfCentralBankMappBox.Items[i] = new_item;
      if (this.CodeOfCentralBankMappBox.Text == old_item)
        this.CodeOfCentralBankMappBox.SelectedItem = new_item;

      i = this.RecieverNumberOfBankMappBox.Items.IndexOf(old_item);
      this.RecieverNumberOfBankMappBox.Items[i] = new_item;
      if (this.RecieverNumberOfBankMappBox.Text == old_item)
        this.RecieverNumberOfBankMappBox.SelectedItem = new_item;

      i = this.SwiftAddressMappBox.Items.IndexOf(old_item);
      this.SwiftAddressMappBox.Items[i] = new_item;
      if (this.SwiftAddressMappBox.Text == old_item)
        this.SwiftAddressMappBox.SelectedItem = new_item;

      i = this.CodeOfBankMappBox.Items.IndexOf(old_item);
      this.CodeOfBankMappBox.Items[i] = new_item;
      if (this.CodeOfBankMappBox.Text == old_item)
        this.CodeOfBankMappBox.SelectedItem = new_item;

      i = this.NameOfBankMappBox.Items.IndexOf(old_item);
      this.NameOfBankMappBox.Items[i] = new_item;
      if (this.NameOfBankMappBox.Text == old_item)
        this.NameOfBankMappBox.SelectedItem = new_item;

      i = this.AddressOfBankMappBox.Items.IndexOf(old_item);
      this.AddressOfBankMappBox.Items[i] = new_item;
      if (this.AddressOfBankMappBox.Text == old_item)
        this.AddressOfBankMappBox.SelectedItem = new_item;

      i = this.ZipcodeOfBankMappBox.Items.IndexOf(old_item);
      this.ZipcodeOfBankMappBox.Items[i] = new_item;
      if (this.ZipcodeOfBankMappBox.Text == old_item)
        this.ZipcodeOfBankMappBox.SelectedItem = new_item;

      i = this.CityOfBankMappBox.Items.IndexOf(old_item);
      this.CityOfBankMappBox.Items[i] = new_item;
      if (this.CityOfBankMappBox.Text == old_item)
        this.CityOfBankMappBox.SelectedItem = new_item;

      i = this.PaymentAbroadMappBox.Items.IndexOf(old_item);
      this.PaymentAbroadMappBox.Items[i] = new_item;
      if (this.PaymentAbroadMappBox.Text == old_item)
        this.PaymentAbroadMappBox.SelectedItem = new_item;

      i = this.BGCodeOfFeeForPaymentAbroadMappBox.Items.IndexOf(old_item);
      this.BGCodeOfFeeForPaymentAbroadMappBox.Items[i] = new_item;
      if (this.BGCodeOfFeeForPaymentAbroadMappBox.Text == old_item)
        this.BGCodeOfFeeForPaymentAbroadMappBox.SelectedItem = new_item;

      i = this.WWWMappBox.Items.IndexOf(old_item);
      this.WWWMappBox.Items[i] = new_item;
      if (this.WWWMappBox.Text == old_item)
        this.WWWMappBox.SelectedItem = new_item;

      i = this.DocumentMappBox.Items.IndexOf(old_item);
      this.DocumentMappBox.Items[i] = new_item;
      if (this.DocumentMappBox.Text == old_item)
        this.DocumentMappBox.SelectedItem = new_item;

      i = this.OCRSupplierMappBox.Items.IndexOf(old_item);
      this.OCRSupplierMappBox.Items[i] = new_item;
      if (this.OCRSupplierMappBox.Text == old_item)
        this.OCRSupplierMappBox.SelectedItem = new_item;

      i = this.CurrencyAccountMappBox.Items.IndexOf(old_item);
      this.CurrencyAccountMappBox.Items[i] = new_item;
      if (this.CurrencyAccountMappBox.Text == old_item)
        this.CurrencyAccountMappBox.SelectedItem = new_item;

      i = this.EUPaymentSEKEURMappBox.Items.IndexOf(old_item);
      this.EUPaymentSEKEURMappBox.Items[i] = new_item;
      if (this.EUPaymentSEKEURMappBox.Text == old_item)
        this.EUPaymentSEKEURMappBox.SelectedItem = new_item;
    }
    
    #region Settings save/load
    /// <summary>
    /// Saves all mappings at once to the file named by the SUPPLIER_SETTINGS_FILE application
    /// setting, which is the same file the Shown handler loads from. It has the EventHandler
    /// signature, so it can serve as a change handler for any control, and it ignores sender and e.
    /// </summary>
    private void OnColumnMappingChanged(object sender, EventArgs e)
    {
      // Saving is blocked during LoadSettings, when only some of the boxes hold their stored
      // values. A save at that point would write the remaining boxes with whatever they held
      // before.
      if (this.IsLoadingSettings == false)
      {
        this.SaveSettings(Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
      }
    }

    /// <summary>
    /// Has the same signature as LoadSettings, so the Shown handler can pass LoadSettings and the
    /// file name to BeginInvoke.
    /// </summary>
    protected delegate void OnLoadingSettings(String filename);


    /// <summary>
    /// Loads the settings file and fills every box with the placeholder and then the template's
    /// column names. It then selects, in each box, the item named by that box's stored key. The
    /// column names are appended in the order GetColumnNames returns them, so the placeholder is
    /// index 0 and the n-th column is index n. The lists are not cleared first, so the boxes are
    /// expected to start empty, as they are after InitializeComponent or ClearMappBoxes.
    /// </summary>
    public void LoadSettings(String filename)
    {
      // Raised before any box changes, so OnColumnMappingChanged treats the whole load as one
      // step.
      this.IsLoadingSettings = true;

      // Load settings
      Data.Settings.SupplierSettings.Settings.FILE.LoadData(filename);

      // Read template columns
      this.AddItemToMappBoxes("--- Skriv inte till detta fält ---");
      // The column names come from the settings data that LoadData has just read, so LoadData must
      // run before this loop.
      foreach (String column_name in Data.Settings.SupplierSettings.Settings.FILE.GetColumnNames())
      {
        this.AddItemToMappBoxes(column_name);
      }

      // Read template column mapping
      int index = 0;
      
      // Each field repeats one pattern. An empty stored value selects index 0, the placeholder;
      // any other value is looked up with FindStringExact. A stored name that is no longer a
      // template column gives -1, and setting SelectedIndex to -1 leaves the box with no
      // selection, so SaveSettings would then store an empty text for that field.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_NUMBER") != "")
      {
        // Example: with items placeholder, Nr, Namn and a stored SUPPLIER_NUMBER of Nr,
        // FindStringExact returns 1 and the box shows Nr. A stored placeholder text, which
        // SaveSettings writes for an unmapped field, returns 0.
        index = this.NumberMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_NUMBER"));
        this.NumberMappBox.SelectedIndex = index;
      }
      else
        this.NumberMappBox.SelectedIndex = 0;

      // The key read here must be the same string that SaveSettings writes for the same box, or
      // the saved mapping is never found again.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_NAME") != "")
      {
        index = this.NameMappBox.FindStringExact(
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_NAME"));
        this.NameMappBox.SelectedIndex = index;
      }
      else
        this.NameMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_SHORT_NAME") != "")
      {
        index = this.ShortNameMappBox.FindStringExact(
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_SHORT_NAME"));
        this.ShortNameMappBox.SelectedIndex = index;
      }
      else
        this.ShortNameMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_MAILING_ADDRESS") != "")
      {
        index = this.MailingAddressMappBox.FindStringExact(
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_MAILING_ADDRESS"));
        this.MailingAddressMappBox.SelectedIndex = index;
      }
      else
        this.MailingAddressMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_MAILING_ADDRESS2") != "")
      {
        index = this.MailingAddress2MappBox.FindStringExact(
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_MAILING_ADDRESS2"));
        this.MailingAddress2MappBox.SelectedIndex = index;
      }
      else
        this.MailingAddress2MappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_VISITING_ADDRESS") != "")
      {
        index = this.VisitingAddressMappBox.FindStringExact(
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_VISITING_ADDRESS"));
        this.VisitingAddressMappBox.SelectedIndex = index;
      }
      else
        this.VisitingAddressMappBox.SelectedIndex = 0;

      if (
        Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_ZIPCODE") != "")
      {
        index = this.ZipcodeMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_ZIPCODE"));
        this.ZipcodeMappBox.SelectedIndex = index;
      }
      else
        this.ZipcodeMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CITY") != "")
      {
        index = this.CityMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CITY"));
        this.CityMappBox.SelectedIndex = index;
      }
      else
        this.CityMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_COUNTRY") != "")
      {
        index = this.CountryMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_COUNTRY"));
        this.CountryMappBox.SelectedIndex = index;
      }
      else
        this.CountryMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_TELEPHONE") != "")
      {
        index = this.TelephoneMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_TELEPHONE"));
        this.TelephoneMappBox.SelectedIndex = index;
      }
      else
        this.TelephoneMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_TELEPHONE2") != "")
      {
        index = this.Telephone2MappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_TELEPHONE2"));
        this.Telephone2MappBox.SelectedIndex = index;
      }
      else
        this.Telephone2MappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_FAX") != "")
      {
        index = this.FaxMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_FAX"));
        this.FaxMappBox.SelectedIndex = index;
      }
      else
        this.FaxMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_REFERENCE") != "")
      {
        index = this.ReferenceMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_REFERENCE"));
        this.ReferenceMappBox.SelectedIndex = index;
      }
      else
        this.ReferenceMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_OUR_REFERENCE") != "")
      {
        index = this.OurReferenceMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_OUR_REFERENCE"));
        this.OurReferenceMappBox.SelectedIndex = index;
      }
      else
        this.OurReferenceMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_BGIRO") != "")
      {
        index = this.BGiroMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_BGIRO"));
        this.BGiroMappBox.SelectedIndex = index;
      }
      else
        this.BGiroMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_PGIRO") != "")
      {
        index = this.PGiroMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_PGIRO"));
        this.PGiroMappBox.SelectedIndex = index;
      }
      else
        this.PGiroMappBox.SelectedIndex = 0;

      // The key spells out ORGANISATION_NUMBER while the box is OrgnrMappBox, so pair the two by
      // this block and the matching one in SaveSettings, not by name.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_ORGANISATION_NUMBER") != "")
      {
        index = this.OrgnrMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_ORGANISATION_NUMBER"));
        this.OrgnrMappBox.SelectedIndex = index;
      }
      else
        this.OrgnrMappBox.SelectedIndex = 0;

      // Box names put Code first while the keys use CODE_OF, so CodeTermsOfDeliveryMappBox pairs
      // with SUPPLIER_CODE_OF_TERMS_OF_DELIVERY.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_TERMS_OF_DELIVERY") != "")
      {
        index = this.CodeTermsOfDeliveryMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"));
        this.CodeTermsOfDeliveryMappBox.SelectedIndex = index;
      }
      else
        this.CodeTermsOfDeliveryMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_TERMS_OF_PAYMENT") != "")
      {
        index = this.CodeTermsOfPaymentMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"));
        this.CodeTermsOfPaymentMappBox.SelectedIndex = index;
      }
      else
        this.CodeTermsOfPaymentMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_WAY_OF_DELIVERY") != "")
      {
        index = this.CodeWayOfDeliveryMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_WAY_OF_DELIVERY"));
        this.CodeWayOfDeliveryMappBox.SelectedIndex = index;
      }
      else
        this.CodeWayOfDeliveryMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_CURRENCY") != "")
      {
        index = this.CodeCurrencyMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_CURRENCY"));
        this.CodeCurrencyMappBox.SelectedIndex = index;
      }
      else
        this.CodeCurrencyMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_LANGUAGE") != "")
      {
        index = this.CodeLanguageMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_LANGUAGE"));
        this.CodeLanguageMappBox.SelectedIndex = index;
      }
      else
        this.CodeLanguageMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_REMARK1") != "")
      {
        index = this.Remark1MappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_REMARK1"));
        this.Remark1MappBox.SelectedIndex = index;
      }
      else
        this.Remark1MappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_REMARK2") != "")
      {
        index = this.Remark2MappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_REMARK2"));
        this.Remark2MappBox.SelectedIndex = index;
      }
      else
        this.Remark2MappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CREDIT_LIMIT") != "")
      {
        index = this.CreditLimitMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CREDIT_LIMIT"));
        this.CreditLimitMappBox.SelectedIndex = index;
      }
      else
        this.CreditLimitMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_SORT_ORDER") != "")
      {
        index = this.SortOrderMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_SORT_ORDER"));
        this.SortOrderMappBox.SelectedIndex = index;
      }
      else
        this.SortOrderMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_EMAIL") != "")
      {
        index = this.EMailMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_EMAIL"));
        this.EMailMappBox.SelectedIndex = index;
      }
      else
        this.EMailMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_EANLOC") != "")
      {
        index = this.EANLOCMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_EANLOC"));
        this.EANLOCMappBox.SelectedIndex = index;
      }
      else
        this.EANLOCMappBox.SelectedIndex = 0;

      // CodeCountryMappBox and CountryMappBox are separate fields with the separate keys
      // SUPPLIER_CODE_OF_COUNTRY and SUPPLIER_COUNTRY, so keep them apart when editing.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_COUNTRY") != "")
      {
        index = this.CodeCountryMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_COUNTRY"));
        this.CodeCountryMappBox.SelectedIndex = index;
      }
      else
        this.CodeCountryMappBox.SelectedIndex = 0;


      // From here on come the customer number, bank and payment fields, which match the second
      // group in SaveSettings one for one.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_OUR_CUSTOMER_NUMBER") != "")
      {
        index = this.OurCustomerNumberMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_OUR_CUSTOMER_NUMBER"));
        this.OurCustomerNumberMappBox.SelectedIndex = index;
      }
      else
        this.OurCustomerNumberMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_CENTRAL_BANK") != "")
      {
        index = this.CodeOfCentralBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_CENTRAL_BANK"));
        this.CodeOfCentralBankMappBox.SelectedIndex = index;
      }
      else
        this.CodeOfCentralBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_RECIEVER_NUMBER_OF_BANK") != "")
      {
        index = this.RecieverNumberOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_RECIEVER_NUMBER_OF_BANK"));
        this.RecieverNumberOfBankMappBox.SelectedIndex = index;
      }
      else
        this.RecieverNumberOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_SWIFT_ADDRESS") != "")
      {
        index = this.SwiftAddressMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_SWIFT_ADDRESS"));
        this.SwiftAddressMappBox.SelectedIndex = index;
      }
      else
        this.SwiftAddressMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CODE_OF_BANK") != "")
      {
        index = this.CodeOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CODE_OF_BANK"));
        this.CodeOfBankMappBox.SelectedIndex = index;
      }
      else
        this.CodeOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_NAME_OF_BANK") != "")
      {
        index = this.NameOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_NAME_OF_BANK"));
        this.NameOfBankMappBox.SelectedIndex = index;
      }
      else
        this.NameOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_ADDRESS_OF_BANK") != "")
      {
        index = this.AddressOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_ADDRESS_OF_BANK"));
        this.AddressOfBankMappBox.SelectedIndex = index;
      }
      else
        this.AddressOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_ZIPCODE_OF_BANK") != "")
      {
        index = this.ZipcodeOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_ZIPCODE_OF_BANK"));
        this.ZipcodeOfBankMappBox.SelectedIndex = index;
      }
      else
        this.ZipcodeOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CITY_OF_BANK") != "")
      {
        index = this.CityOfBankMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CITY_OF_BANK"));
        this.CityOfBankMappBox.SelectedIndex = index;
      }
      else
        this.CityOfBankMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_PAYMENT_ABROAD") != "")
      {
        index = this.PaymentAbroadMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_PAYMENT_ABROAD"));
        this.PaymentAbroadMappBox.SelectedIndex = index;
      }
      else
        this.PaymentAbroadMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD") != "")
      {
        index = this.BGCodeOfFeeForPaymentAbroadMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"));
        this.BGCodeOfFeeForPaymentAbroadMappBox.SelectedIndex = index;
      }
      else
        this.BGCodeOfFeeForPaymentAbroadMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_WWW") != "")
      {
        index = this.WWWMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_WWW"));
        this.WWWMappBox.SelectedIndex = index;
      }
      else
        this.WWWMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_DOCUMENT") != "")
      {
        index = this.DocumentMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_DOCUMENT"));
        this.DocumentMappBox.SelectedIndex = index;
      }
      else
        this.DocumentMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_OCR_SUPPLIER") != "")
      {
        index = this.OCRSupplierMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_OCR_SUPPLIER"));
        this.OCRSupplierMappBox.SelectedIndex = index;
      }
      else
        this.OCRSupplierMappBox.SelectedIndex = 0;

      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_CURRENCY_ACCOUNT") != "")
      {
        index = this.CurrencyAccountMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_CURRENCY_ACCOUNT"));
        this.CurrencyAccountMappBox.SelectedIndex = index;
      }
      else
        this.CurrencyAccountMappBox.SelectedIndex = 0;

      // This is the last mapping read. A block for a new field belongs before the flag is lowered
      // below, so that its selection is also made while saving is blocked.
      if (Data.Settings.SupplierSettings.Settings.FILE.GetValue(
        "SUPPLIER_EU_PAYMENT_SEK_EUR") != "")
      {
        index = this.EUPaymentSEKEURMappBox.FindStringExact(
          Data.Settings.SupplierSettings.Settings.FILE.GetValue(
          "SUPPLIER_EU_PAYMENT_SEK_EUR"));
        this.EUPaymentSEKEURMappBox.SelectedIndex = index;
      }
      else
        this.EUPaymentSEKEURMappBox.SelectedIndex = 0;

      // Lowered only after every box has its value, so changes made after this point may be saved
      // again.
      this.IsLoadingSettings = false;
    }


    /// <summary>
    /// Copies each box's current Text into the settings under its SUPPLIER_ key and then writes
    /// them to filename. An unmapped field is stored as the placeholder text, and a box with no
    /// selection is stored as an empty string. LoadSettings turns both of these back into index 0.
    /// </summary>
    public void SaveSettings(String filename)
    {
      // Example: if NumberMappBox shows Nr, SUPPLIER_NUMBER becomes Nr. If it shows the
      // placeholder, the placeholder text itself is stored, and LoadSettings later finds it at
      // index 0.
      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_NUMBER",
        this.NumberMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_NAME",
        this.NameMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_SHORT_NAME",
        this.ShortNameMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_MAILING_ADDRESS",
        this.MailingAddressMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_MAILING_ADDRESS2",
        this.MailingAddress2MappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_VISITING_ADDRESS",
        this.VisitingAddressMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_ZIPCODE",
        this.ZipcodeMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CITY",
        this.CityMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_COUNTRY",
        this.CountryMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_TELEPHONE",
        this.TelephoneMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_TELEPHONE2",
        this.Telephone2MappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_FAX",
        this.FaxMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_REFERENCE",
        this.ReferenceMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_OUR_REFERENCE",
        this.OurReferenceMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_BGIRO",
        this.BGiroMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_PGIRO",
        this.PGiroMappBox.Text);

      // Stored under the spelled-out organisation-number key, which matches the one LoadSettings
      // reads for OrgnrMappBox.
      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_ORGANISATION_NUMBER",
        this.OrgnrMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_TERMS_OF_DELIVERY",
        this.CodeTermsOfDeliveryMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_TERMS_OF_PAYMENT",
        this.CodeTermsOfPaymentMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_WAY_OF_DELIVERY",
        this.CodeWayOfDeliveryMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_CURRENCY",
        this.CodeCurrencyMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_LANGUAGE",
        this.CodeLanguageMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_REMARK1",
        this.Remark1MappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_REMARK2",
        this.Remark2MappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CREDIT_LIMIT",
        this.CreditLimitMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_SORT_ORDER",
        this.SortOrderMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_EMAIL",
        this.EMailMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_EANLOC",
        this.EANLOCMappBox.Text);

      // Country code and country are stored under separate keys, just as they are read.
      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_COUNTRY",
        this.CodeCountryMappBox.Text);


      // The remaining keys cover the customer number and bank fields and must equal the strings
      // used in the second half of LoadSettings.
      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_OUR_CUSTOMER_NUMBER",
        this.OurCustomerNumberMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_CENTRAL_BANK",
        this.CodeOfCentralBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_RECIEVER_NUMBER_OF_BANK",
        this.RecieverNumberOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_SWIFT_ADDRESS",
        this.SwiftAddressMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CODE_OF_BANK",
        this.CodeOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_NAME_OF_BANK",
        this.NameOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_ADDRESS_OF_BANK",
        this.AddressOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_ZIPCODE_OF_BANK",
        this.ZipcodeOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CITY_OF_BANK",
        this.CityOfBankMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_PAYMENT_ABROAD",
        this.PaymentAbroadMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD",
        this.BGCodeOfFeeForPaymentAbroadMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_WWW",
        this.WWWMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_DOCUMENT",
        this.DocumentMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_OCR_SUPPLIER",
        this.OCRSupplierMappBox.Text);

      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_CURRENCY_ACCOUNT",
        this.CurrencyAccountMappBox.Text);

      // A new field needs a SetValue call before SaveData and a matching block in LoadSettings, or
      // its mapping is never stored or never read back.
      Data.Settings.SupplierSettings.Settings.FILE.SetValue(
        "SUPPLIER_EU_PAYMENT_SEK_EUR",
        this.EUPaymentSEKEURMappBox.Text);

      // The file is written once, after every box's value has been set.
      Data.Settings.SupplierSettings.Settings.FILE.SaveData(filename);
    }
    #endregion

    /// <summary>
    /// Runs when the form is first displayed. The serial number from the APP_SERIAL_NR application
    /// setting decides between full and trial mode. Enabling or disabling the boxes comes first, so
    /// the mode is set before any box gets its stored value. BeginInvoke then queues LoadSettings
    /// on the form's thread to run after this handler returns, so the dialog is visible before the
    /// template columns are read.
    /// </summary>
    private void SupplierColumnMappingDialog_Shown(object sender, EventArgs e)
    {
      // Check serial nr. and show with full or partial functionality
      Security.SerialNrValidator serial_nr_validator = new Security.SerialNrValidator();
      // Any result other than true, a failed check included, selects trial mode.
      if (serial_nr_validator.Validate(
        Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue(
        "APP_SERIAL_NR")))
      {
        ShowWithFullFunctionality();
      }
      else
      {
        ShowWithTrialFunctionality();
      }

      // The file name is read now, when the call is queued, and not when LoadSettings later runs.
      this.BeginInvoke(
        new OnLoadingSettings(this.LoadSettings), 
        Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue(
        "SUPPLIER_SETTINGS_FILE"));
    }

    /// <summary>
    /// Asks for confirmation with a yes/no dialog and, only on Yes, sets every box to the
    /// placeholder, which unmaps all fields at once. The method makes no save call of its own, so
    /// the file changes only when SaveSettings runs.
    /// </summary>
    private void RemoveMapping_Button_Click(object sender, EventArgs e)
    {
      YesNoDialog d = new YesNoDialog("Är du säker att du vill rensa alla existerande datafältkopplingar?", "Rensa alla datafältkopplingar?");
      // Any result other than DialogResult.Yes leaves the mappings as they were.
      DialogResult r = d.ShowDialog();
      if (r == DialogResult.Yes)
      {
        // Boxes disabled in trial mode are reset as well, because setting Text from code does not
        // depend on Enabled.
        SetTextMappBoxes("--- Skriv inte till detta fält ---");
      }
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The components container is disposed only when Dispose is called from code, not from the
      // finalizer.
      if( disposing )
      {
        // components starts as null, so it is disposed only if something has created it.
        if (components != null) 
        {
          components.Dispose();
        }
      }
      // Always called, so the base form releases its own resources in both disposing modes.
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierColumnMappingDialog));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tabControl2 = new System.Windows.Forms.TabControl();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.NumberMappBox = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.NameMappBox = new System.Windows.Forms.ComboBox();
      this.label18 = new System.Windows.Forms.Label();
      this.ShortNameMappBox = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.MailingAddressMappBox = new System.Windows.Forms.ComboBox();
      this.label19 = new System.Windows.Forms.Label();
      this.MailingAddress2MappBox = new System.Windows.Forms.ComboBox();
      this.label62 = new System.Windows.Forms.Label();
      this.EANLOCMappBox = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.VisitingAddressMappBox = new System.Windows.Forms.ComboBox();
      this.label20 = new System.Windows.Forms.Label();
      this.ZipcodeMappBox = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.CityMappBox = new System.Windows.Forms.ComboBox();
      this.label63 = new System.Windows.Forms.Label();
      this.CodeCountryMappBox = new System.Windows.Forms.ComboBox();
      this.label21 = new System.Windows.Forms.Label();
      this.CountryMappBox = new System.Windows.Forms.ComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.TelephoneMappBox = new System.Windows.Forms.ComboBox();
      this.label22 = new System.Windows.Forms.Label();
      this.Telephone2MappBox = new System.Windows.Forms.ComboBox();
      this.label23 = new System.Windows.Forms.Label();
      this.FaxMappBox = new System.Windows.Forms.ComboBox();
      this.label17 = new System.Windows.Forms.Label();
      this.OrgnrMappBox = new System.Windows.Forms.ComboBox();
      this.label80 = new System.Windows.Forms.Label();
      this.Remark1MappBox = new System.Windows.Forms.ComboBox();
      this.label58 = new System.Windows.Forms.Label();
      this.Remark2MappBox = new System.Windows.Forms.ComboBox();
      this.label31 = new System.Windows.Forms.Label();
      this.OurCustomerNumberMappBox = new System.Windows.Forms.ComboBox();
      this.label13 = new System.Windows.Forms.Label();
      this.BGiroMappBox = new System.Windows.Forms.ComboBox();
      this.label30 = new System.Windows.Forms.Label();
      this.PGiroMappBox = new System.Windows.Forms.ComboBox();
      this.label27 = new System.Windows.Forms.Label();
      this.OCRSupplierMappBox = new System.Windows.Forms.ComboBox();
      this.label25 = new System.Windows.Forms.Label();
      this.PaymentAbroadMappBox = new System.Windows.Forms.ComboBox();
      this.label29 = new System.Windows.Forms.Label();
      this.ReferenceMappBox = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.OurReferenceMappBox = new System.Windows.Forms.ComboBox();
      this.label59 = new System.Windows.Forms.Label();
      this.SortOrderMappBox = new System.Windows.Forms.ComboBox();
      this.label82 = new System.Windows.Forms.Label();
      this.CreditLimitMappBox = new System.Windows.Forms.ComboBox();
      this.label54 = new System.Windows.Forms.Label();
      this.CodeLanguageMappBox = new System.Windows.Forms.ComboBox();
      this.label72 = new System.Windows.Forms.Label();
      this.CodeCurrencyMappBox = new System.Windows.Forms.ComboBox();
      this.label33 = new System.Windows.Forms.Label();
      this.CodeTermsOfPaymentMappBox = new System.Windows.Forms.ComboBox();
      this.label32 = new System.Windows.Forms.Label();
      this.CodeTermsOfDeliveryMappBox = new System.Windows.Forms.ComboBox();
      this.label41 = new System.Windows.Forms.Label();
      this.CodeWayOfDeliveryMappBox = new System.Windows.Forms.ComboBox();
      this.label61 = new System.Windows.Forms.Label();
      this.EMailMappBox = new System.Windows.Forms.ComboBox();
      this.label26 = new System.Windows.Forms.Label();
      this.WWWMappBox = new System.Windows.Forms.ComboBox();
      this.tabPage5 = new System.Windows.Forms.TabPage();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.DocumentMappBox = new System.Windows.Forms.ComboBox();
      this.label34 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.SwiftAddressMappBox = new System.Windows.Forms.ComboBox();
      this.label8 = new System.Windows.Forms.Label();
      this.CodeOfCentralBankMappBox = new System.Windows.Forms.ComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.CodeOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.NameOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.AddressOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.ZipcodeOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label24 = new System.Windows.Forms.Label();
      this.CityOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label28 = new System.Windows.Forms.Label();
      this.CurrencyAccountMappBox = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.BGCodeOfFeeForPaymentAbroadMappBox = new System.Windows.Forms.ComboBox();
      this.label11 = new System.Windows.Forms.Label();
      this.RecieverNumberOfBankMappBox = new System.Windows.Forms.ComboBox();
      this.label35 = new System.Windows.Forms.Label();
      this.EUPaymentSEKEURMappBox = new System.Windows.Forms.ComboBox();
      this.Button_Panel = new System.Windows.Forms.Panel();
      this.RemoveMapping_Button = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.Save_Button = new System.Windows.Forms.Button();
      this.tableLayoutPanel1.SuspendLayout();
      this.tabControl2.SuspendLayout();
      this.tabPage4.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.tabPage5.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.Button_Panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.tabControl2, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.Button_Panel, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.17585F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.824147F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 476);
      this.tableLayoutPanel1.TabIndex = 1;
      // 
      // tabControl2
      // 
      this.tabControl2.Controls.Add(this.tabPage4);
      this.tabControl2.Controls.Add(this.tabPage5);
      this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl2.Location = new System.Drawing.Point(0, 0);
      this.tabControl2.Margin = new System.Windows.Forms.Padding(0);
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.SelectedIndex = 0;
      this.tabControl2.Size = new System.Drawing.Size(680, 443);
      this.tabControl2.TabIndex = 2;
      // 
      // tabPage4
      // 
      this.tabPage4.Controls.Add(this.tableLayoutPanel5);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage4.Size = new System.Drawing.Size(672, 417);
      this.tabPage4.TabIndex = 0;
      this.tabPage4.Text = "Grunduppgifter";
      this.tabPage4.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel5
      // 
      this.tableLayoutPanel5.AutoSize = true;
      this.tableLayoutPanel5.ColumnCount = 4;
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel5.Controls.Add(this.label1, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.NumberMappBox, 1, 0);
      this.tableLayoutPanel5.Controls.Add(this.label2, 0, 1);
      this.tableLayoutPanel5.Controls.Add(this.NameMappBox, 1, 1);
      this.tableLayoutPanel5.Controls.Add(this.label18, 0, 2);
      this.tableLayoutPanel5.Controls.Add(this.ShortNameMappBox, 1, 2);
      this.tableLayoutPanel5.Controls.Add(this.label3, 0, 3);
      this.tableLayoutPanel5.Controls.Add(this.MailingAddressMappBox, 1, 3);
      this.tableLayoutPanel5.Controls.Add(this.label19, 0, 4);
      this.tableLayoutPanel5.Controls.Add(this.MailingAddress2MappBox, 1, 4);
      this.tableLayoutPanel5.Controls.Add(this.label62, 0, 5);
      this.tableLayoutPanel5.Controls.Add(this.EANLOCMappBox, 1, 5);
      this.tableLayoutPanel5.Controls.Add(this.label4, 0, 6);
      this.tableLayoutPanel5.Controls.Add(this.VisitingAddressMappBox, 1, 6);
      this.tableLayoutPanel5.Controls.Add(this.label20, 0, 7);
      this.tableLayoutPanel5.Controls.Add(this.ZipcodeMappBox, 1, 7);
      this.tableLayoutPanel5.Controls.Add(this.label5, 0, 8);
      this.tableLayoutPanel5.Controls.Add(this.CityMappBox, 1, 8);
      this.tableLayoutPanel5.Controls.Add(this.label63, 0, 9);
      this.tableLayoutPanel5.Controls.Add(this.CodeCountryMappBox, 1, 9);
      this.tableLayoutPanel5.Controls.Add(this.label21, 0, 10);
      this.tableLayoutPanel5.Controls.Add(this.CountryMappBox, 1, 10);
      this.tableLayoutPanel5.Controls.Add(this.label6, 0, 11);
      this.tableLayoutPanel5.Controls.Add(this.TelephoneMappBox, 1, 11);
      this.tableLayoutPanel5.Controls.Add(this.label22, 0, 12);
      this.tableLayoutPanel5.Controls.Add(this.Telephone2MappBox, 1, 12);
      this.tableLayoutPanel5.Controls.Add(this.label23, 0, 13);
      this.tableLayoutPanel5.Controls.Add(this.FaxMappBox, 1, 13);
      this.tableLayoutPanel5.Controls.Add(this.label17, 0, 14);
      this.tableLayoutPanel5.Controls.Add(this.OrgnrMappBox, 1, 14);
      this.tableLayoutPanel5.Controls.Add(this.label80, 0, 15);
      this.tableLayoutPanel5.Controls.Add(this.Remark1MappBox, 1, 15);
      this.tableLayoutPanel5.Controls.Add(this.label58, 0, 16);
      this.tableLayoutPanel5.Controls.Add(this.Remark2MappBox, 1, 16);
      this.tableLayoutPanel5.Controls.Add(this.label31, 2, 0);
      this.tableLayoutPanel5.Controls.Add(this.OurCustomerNumberMappBox, 3, 0);
      this.tableLayoutPanel5.Controls.Add(this.label13, 2, 1);
      this.tableLayoutPanel5.Controls.Add(this.BGiroMappBox, 3, 1);
      this.tableLayoutPanel5.Controls.Add(this.label30, 2, 2);
      this.tableLayoutPanel5.Controls.Add(this.PGiroMappBox, 3, 2);
      this.tableLayoutPanel5.Controls.Add(this.label27, 2, 3);
      this.tableLayoutPanel5.Controls.Add(this.OCRSupplierMappBox, 3, 3);
      this.tableLayoutPanel5.Controls.Add(this.label25, 2, 4);
      this.tableLayoutPanel5.Controls.Add(this.PaymentAbroadMappBox, 3, 4);
      this.tableLayoutPanel5.Controls.Add(this.label29, 2, 5);
      this.tableLayoutPanel5.Controls.Add(this.ReferenceMappBox, 3, 5);
      this.tableLayoutPanel5.Controls.Add(this.label7, 2, 6);
      this.tableLayoutPanel5.Controls.Add(this.OurReferenceMappBox, 3, 6);
      this.tableLayoutPanel5.Controls.Add(this.label59, 2, 7);
      this.tableLayoutPanel5.Controls.Add(this.SortOrderMappBox, 3, 7);
      this.tableLayoutPanel5.Controls.Add(this.label82, 2, 8);
      this.tableLayoutPanel5.Controls.Add(this.CreditLimitMappBox, 3, 8);
      this.tableLayoutPanel5.Controls.Add(this.label54, 2, 9);
      this.tableLayoutPanel5.Controls.Add(this.CodeLanguageMappBox, 3, 9);
      this.tableLayoutPanel5.Controls.Add(this.label72, 2, 10);
      this.tableLayoutPanel5.Controls.Add(this.CodeCurrencyMappBox, 3, 10);
      this.tableLayoutPanel5.Controls.Add(this.label33, 2, 11);
      this.tableLayoutPanel5.Controls.Add(this.CodeTermsOfPaymentMappBox, 3, 11);
      this.tableLayoutPanel5.Controls.Add(this.label32, 2, 12);
      this.tableLayoutPanel5.Controls.Add(this.CodeTermsOfDeliveryMappBox, 3, 12);
      this.tableLayoutPanel5.Controls.Add(this.label41, 2, 13);
      this.tableLayoutPanel5.Controls.Add(this.CodeWayOfDeliveryMappBox, 3, 13);
      this.tableLayoutPanel5.Controls.Add(this.label61, 2, 14);
      this.tableLayoutPanel5.Controls.Add(this.EMailMappBox, 3, 14);
      this.tableLayoutPanel5.Controls.Add(this.label26, 2, 15);
      this.tableLayoutPanel5.Controls.Add(this.WWWMappBox, 3, 15);
      this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.tableLayoutPanel5.RowCount = 18;
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel5.Size = new System.Drawing.Size(666, 411);
      this.tableLayoutPanel5.TabIndex = 47;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label1.Location = new System.Drawing.Point(3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(160, 24);
      this.label1.TabIndex = 0;
      this.label1.Text = "Leverantörsnr";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // NumberMappBox
      // 
      this.NumberMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NumberMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.NumberMappBox.FormattingEnabled = true;
      this.NumberMappBox.Location = new System.Drawing.Point(169, 3);
      this.NumberMappBox.Name = "NumberMappBox";
      this.NumberMappBox.Size = new System.Drawing.Size(160, 21);
      this.NumberMappBox.TabIndex = 46;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label2.Location = new System.Drawing.Point(3, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(160, 24);
      this.label2.TabIndex = 1;
      this.label2.Text = "Namn";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // NameMappBox
      // 
      this.NameMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NameMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.NameMappBox.FormattingEnabled = true;
      this.NameMappBox.Location = new System.Drawing.Point(169, 27);
      this.NameMappBox.Name = "NameMappBox";
      this.NameMappBox.Size = new System.Drawing.Size(160, 21);
      this.NameMappBox.TabIndex = 49;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label18.Location = new System.Drawing.Point(3, 48);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(160, 24);
      this.label18.TabIndex = 17;
      this.label18.Text = "Kortnamn";
      this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ShortNameMappBox
      // 
      this.ShortNameMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ShortNameMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ShortNameMappBox.FormattingEnabled = true;
      this.ShortNameMappBox.Location = new System.Drawing.Point(169, 51);
      this.ShortNameMappBox.Name = "ShortNameMappBox";
      this.ShortNameMappBox.Size = new System.Drawing.Size(160, 21);
      this.ShortNameMappBox.TabIndex = 50;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label3.Location = new System.Drawing.Point(3, 72);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(160, 24);
      this.label3.TabIndex = 2;
      this.label3.Text = "Postadress";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // MailingAddressMappBox
      // 
      this.MailingAddressMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MailingAddressMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MailingAddressMappBox.FormattingEnabled = true;
      this.MailingAddressMappBox.Location = new System.Drawing.Point(169, 75);
      this.MailingAddressMappBox.Name = "MailingAddressMappBox";
      this.MailingAddressMappBox.Size = new System.Drawing.Size(160, 21);
      this.MailingAddressMappBox.TabIndex = 52;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label19.Location = new System.Drawing.Point(3, 96);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(160, 24);
      this.label19.TabIndex = 18;
      this.label19.Text = "Postadress2";
      this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // MailingAddress2MappBox
      // 
      this.MailingAddress2MappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MailingAddress2MappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.MailingAddress2MappBox.FormattingEnabled = true;
      this.MailingAddress2MappBox.Location = new System.Drawing.Point(169, 99);
      this.MailingAddress2MappBox.Name = "MailingAddress2MappBox";
      this.MailingAddress2MappBox.Size = new System.Drawing.Size(160, 21);
      this.MailingAddress2MappBox.TabIndex = 53;
      // 
      // label62
      // 
      this.label62.AutoSize = true;
      this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label62.Location = new System.Drawing.Point(3, 120);
      this.label62.Name = "label62";
      this.label62.Size = new System.Drawing.Size(160, 24);
      this.label62.TabIndex = 10;
      this.label62.Text = "EAN-lokaliseringsnr";
      this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // EANLOCMappBox
      // 
      this.EANLOCMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EANLOCMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.EANLOCMappBox.FormattingEnabled = true;
      this.EANLOCMappBox.Location = new System.Drawing.Point(169, 123);
      this.EANLOCMappBox.Name = "EANLOCMappBox";
      this.EANLOCMappBox.Size = new System.Drawing.Size(160, 21);
      this.EANLOCMappBox.TabIndex = 76;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label4.Location = new System.Drawing.Point(3, 144);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(160, 24);
      this.label4.TabIndex = 3;
      this.label4.Text = "Besöksadress";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // VisitingAddressMappBox
      // 
      this.VisitingAddressMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.VisitingAddressMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.VisitingAddressMappBox.FormattingEnabled = true;
      this.VisitingAddressMappBox.Location = new System.Drawing.Point(169, 147);
      this.VisitingAddressMappBox.Name = "VisitingAddressMappBox";
      this.VisitingAddressMappBox.Size = new System.Drawing.Size(160, 21);
      this.VisitingAddressMappBox.TabIndex = 55;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label20.Location = new System.Drawing.Point(3, 168);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(160, 24);
      this.label20.TabIndex = 19;
      this.label20.Text = "Postnummer";
      this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ZipcodeMappBox
      // 
      this.ZipcodeMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ZipcodeMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ZipcodeMappBox.FormattingEnabled = true;
      this.ZipcodeMappBox.Location = new System.Drawing.Point(169, 171);
      this.ZipcodeMappBox.Name = "ZipcodeMappBox";
      this.ZipcodeMappBox.Size = new System.Drawing.Size(160, 21);
      this.ZipcodeMappBox.TabIndex = 56;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label5.Location = new System.Drawing.Point(3, 192);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(160, 24);
      this.label5.TabIndex = 4;
      this.label5.Text = "Postort";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CityMappBox
      // 
      this.CityMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CityMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CityMappBox.FormattingEnabled = true;
      this.CityMappBox.Location = new System.Drawing.Point(169, 195);
      this.CityMappBox.Name = "CityMappBox";
      this.CityMappBox.Size = new System.Drawing.Size(160, 21);
      this.CityMappBox.TabIndex = 58;
      // 
      // label63
      // 
      this.label63.AutoSize = true;
      this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label63.Location = new System.Drawing.Point(3, 216);
      this.label63.Name = "label63";
      this.label63.Size = new System.Drawing.Size(160, 24);
      this.label63.TabIndex = 11;
      this.label63.Text = "Landskod";
      this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeCountryMappBox
      // 
      this.CodeCountryMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeCountryMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeCountryMappBox.FormattingEnabled = true;
      this.CodeCountryMappBox.Location = new System.Drawing.Point(169, 219);
      this.CodeCountryMappBox.Name = "CodeCountryMappBox";
      this.CodeCountryMappBox.Size = new System.Drawing.Size(160, 21);
      this.CodeCountryMappBox.TabIndex = 79;
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label21.Location = new System.Drawing.Point(3, 240);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(160, 24);
      this.label21.TabIndex = 20;
      this.label21.Text = "Land";
      this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CountryMappBox
      // 
      this.CountryMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CountryMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CountryMappBox.FormattingEnabled = true;
      this.CountryMappBox.Location = new System.Drawing.Point(169, 243);
      this.CountryMappBox.Name = "CountryMappBox";
      this.CountryMappBox.Size = new System.Drawing.Size(160, 21);
      this.CountryMappBox.TabIndex = 59;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label6.Location = new System.Drawing.Point(3, 264);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(160, 24);
      this.label6.TabIndex = 5;
      this.label6.Text = "Telefon";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // TelephoneMappBox
      // 
      this.TelephoneMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TelephoneMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TelephoneMappBox.FormattingEnabled = true;
      this.TelephoneMappBox.Location = new System.Drawing.Point(169, 267);
      this.TelephoneMappBox.Name = "TelephoneMappBox";
      this.TelephoneMappBox.Size = new System.Drawing.Size(160, 21);
      this.TelephoneMappBox.TabIndex = 61;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label22.Location = new System.Drawing.Point(3, 288);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(160, 24);
      this.label22.TabIndex = 21;
      this.label22.Text = "Telefon2";
      this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Telephone2MappBox
      // 
      this.Telephone2MappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Telephone2MappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Telephone2MappBox.FormattingEnabled = true;
      this.Telephone2MappBox.Location = new System.Drawing.Point(169, 291);
      this.Telephone2MappBox.Name = "Telephone2MappBox";
      this.Telephone2MappBox.Size = new System.Drawing.Size(160, 21);
      this.Telephone2MappBox.TabIndex = 62;
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label23.Location = new System.Drawing.Point(3, 312);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(160, 24);
      this.label23.TabIndex = 22;
      this.label23.Text = "Fax";
      this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // FaxMappBox
      // 
      this.FaxMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FaxMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.FaxMappBox.FormattingEnabled = true;
      this.FaxMappBox.Location = new System.Drawing.Point(169, 315);
      this.FaxMappBox.Name = "FaxMappBox";
      this.FaxMappBox.Size = new System.Drawing.Size(160, 21);
      this.FaxMappBox.TabIndex = 65;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label17.Location = new System.Drawing.Point(3, 336);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(160, 24);
      this.label17.TabIndex = 16;
      this.label17.Text = "Orgnr";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // OrgnrMappBox
      // 
      this.OrgnrMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OrgnrMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.OrgnrMappBox.FormattingEnabled = true;
      this.OrgnrMappBox.Location = new System.Drawing.Point(169, 339);
      this.OrgnrMappBox.Name = "OrgnrMappBox";
      this.OrgnrMappBox.Size = new System.Drawing.Size(160, 21);
      this.OrgnrMappBox.TabIndex = 47;
      // 
      // label80
      // 
      this.label80.AutoSize = true;
      this.label80.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label80.Location = new System.Drawing.Point(3, 360);
      this.label80.Name = "label80";
      this.label80.Size = new System.Drawing.Size(160, 24);
      this.label80.TabIndex = 21;
      this.label80.Text = "Anm 1";
      this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Remark1MappBox
      // 
      this.Remark1MappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Remark1MappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Remark1MappBox.FormattingEnabled = true;
      this.Remark1MappBox.Location = new System.Drawing.Point(169, 363);
      this.Remark1MappBox.Name = "Remark1MappBox";
      this.Remark1MappBox.Size = new System.Drawing.Size(160, 21);
      this.Remark1MappBox.TabIndex = 62;
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label58.Location = new System.Drawing.Point(3, 384);
      this.label58.Name = "label58";
      this.label58.Size = new System.Drawing.Size(160, 24);
      this.label58.TabIndex = 6;
      this.label58.Text = "Anm 2";
      this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Remark2MappBox
      // 
      this.Remark2MappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Remark2MappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Remark2MappBox.FormattingEnabled = true;
      this.Remark2MappBox.Location = new System.Drawing.Point(169, 387);
      this.Remark2MappBox.Name = "Remark2MappBox";
      this.Remark2MappBox.Size = new System.Drawing.Size(160, 21);
      this.Remark2MappBox.TabIndex = 64;
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label31.Location = new System.Drawing.Point(335, 0);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(160, 24);
      this.label31.TabIndex = 122;
      this.label31.Text = "Vårt kundnummer";
      this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // OurCustomerNumberMappBox
      // 
      this.OurCustomerNumberMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OurCustomerNumberMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.OurCustomerNumberMappBox.FormattingEnabled = true;
      this.OurCustomerNumberMappBox.Location = new System.Drawing.Point(501, 3);
      this.OurCustomerNumberMappBox.Name = "OurCustomerNumberMappBox";
      this.OurCustomerNumberMappBox.Size = new System.Drawing.Size(162, 21);
      this.OurCustomerNumberMappBox.TabIndex = 123;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label13.Location = new System.Drawing.Point(335, 24);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(160, 24);
      this.label13.TabIndex = 12;
      this.label13.Text = "Bankgiro";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // BGiroMappBox
      // 
      this.BGiroMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BGiroMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BGiroMappBox.FormattingEnabled = true;
      this.BGiroMappBox.Location = new System.Drawing.Point(501, 27);
      this.BGiroMappBox.Name = "BGiroMappBox";
      this.BGiroMappBox.Size = new System.Drawing.Size(162, 21);
      this.BGiroMappBox.TabIndex = 85;
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label30.Location = new System.Drawing.Point(335, 48);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(160, 24);
      this.label30.TabIndex = 29;
      this.label30.Text = "Plusgiro";
      this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PGiroMappBox
      // 
      this.PGiroMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PGiroMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PGiroMappBox.FormattingEnabled = true;
      this.PGiroMappBox.Location = new System.Drawing.Point(501, 51);
      this.PGiroMappBox.Name = "PGiroMappBox";
      this.PGiroMappBox.Size = new System.Drawing.Size(162, 21);
      this.PGiroMappBox.TabIndex = 86;
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label27.Location = new System.Drawing.Point(335, 72);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(160, 24);
      this.label27.TabIndex = 107;
      this.label27.Text = "OCR-Leverantör";
      this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // OCRSupplierMappBox
      // 
      this.OCRSupplierMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OCRSupplierMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.OCRSupplierMappBox.FormattingEnabled = true;
      this.OCRSupplierMappBox.Location = new System.Drawing.Point(501, 75);
      this.OCRSupplierMappBox.Name = "OCRSupplierMappBox";
      this.OCRSupplierMappBox.Size = new System.Drawing.Size(162, 21);
      this.OCRSupplierMappBox.TabIndex = 119;
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label25.Location = new System.Drawing.Point(335, 96);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(160, 24);
      this.label25.TabIndex = 105;
      this.label25.Text = "Utlandsbetalning";
      this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // PaymentAbroadMappBox
      // 
      this.PaymentAbroadMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PaymentAbroadMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PaymentAbroadMappBox.FormattingEnabled = true;
      this.PaymentAbroadMappBox.Location = new System.Drawing.Point(501, 99);
      this.PaymentAbroadMappBox.Name = "PaymentAbroadMappBox";
      this.PaymentAbroadMappBox.Size = new System.Drawing.Size(162, 21);
      this.PaymentAbroadMappBox.TabIndex = 112;
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label29.Location = new System.Drawing.Point(335, 120);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(160, 24);
      this.label29.TabIndex = 28;
      this.label29.Text = "Referens";
      this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ReferenceMappBox
      // 
      this.ReferenceMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ReferenceMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ReferenceMappBox.FormattingEnabled = true;
      this.ReferenceMappBox.Location = new System.Drawing.Point(501, 123);
      this.ReferenceMappBox.Name = "ReferenceMappBox";
      this.ReferenceMappBox.Size = new System.Drawing.Size(162, 21);
      this.ReferenceMappBox.TabIndex = 83;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label7.Location = new System.Drawing.Point(335, 144);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(160, 24);
      this.label7.TabIndex = 94;
      this.label7.Text = "Vår referens";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // OurReferenceMappBox
      // 
      this.OurReferenceMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OurReferenceMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.OurReferenceMappBox.FormattingEnabled = true;
      this.OurReferenceMappBox.Location = new System.Drawing.Point(501, 147);
      this.OurReferenceMappBox.Name = "OurReferenceMappBox";
      this.OurReferenceMappBox.Size = new System.Drawing.Size(162, 21);
      this.OurReferenceMappBox.TabIndex = 95;
      // 
      // label59
      // 
      this.label59.AutoSize = true;
      this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label59.Location = new System.Drawing.Point(335, 168);
      this.label59.Name = "label59";
      this.label59.Size = new System.Drawing.Size(160, 24);
      this.label59.TabIndex = 7;
      this.label59.Text = "Sorteringsbegrepp";
      this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SortOrderMappBox
      // 
      this.SortOrderMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SortOrderMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SortOrderMappBox.FormattingEnabled = true;
      this.SortOrderMappBox.Location = new System.Drawing.Point(501, 171);
      this.SortOrderMappBox.Name = "SortOrderMappBox";
      this.SortOrderMappBox.Size = new System.Drawing.Size(162, 21);
      this.SortOrderMappBox.TabIndex = 67;
      // 
      // label82
      // 
      this.label82.AutoSize = true;
      this.label82.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label82.Location = new System.Drawing.Point(335, 192);
      this.label82.Name = "label82";
      this.label82.Size = new System.Drawing.Size(160, 24);
      this.label82.TabIndex = 22;
      this.label82.Text = "Kreditgräns";
      this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CreditLimitMappBox
      // 
      this.CreditLimitMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CreditLimitMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CreditLimitMappBox.FormattingEnabled = true;
      this.CreditLimitMappBox.Location = new System.Drawing.Point(501, 195);
      this.CreditLimitMappBox.Name = "CreditLimitMappBox";
      this.CreditLimitMappBox.Size = new System.Drawing.Size(162, 21);
      this.CreditLimitMappBox.TabIndex = 65;
      // 
      // label54
      // 
      this.label54.AutoSize = true;
      this.label54.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label54.Location = new System.Drawing.Point(335, 216);
      this.label54.Name = "label54";
      this.label54.Size = new System.Drawing.Size(160, 24);
      this.label54.TabIndex = 2;
      this.label54.Text = "Språk";
      this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeLanguageMappBox
      // 
      this.CodeLanguageMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeLanguageMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeLanguageMappBox.FormattingEnabled = true;
      this.CodeLanguageMappBox.Location = new System.Drawing.Point(501, 219);
      this.CodeLanguageMappBox.Name = "CodeLanguageMappBox";
      this.CodeLanguageMappBox.Size = new System.Drawing.Size(162, 21);
      this.CodeLanguageMappBox.TabIndex = 52;
      // 
      // label72
      // 
      this.label72.AutoSize = true;
      this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label72.Location = new System.Drawing.Point(335, 240);
      this.label72.Name = "label72";
      this.label72.Size = new System.Drawing.Size(160, 24);
      this.label72.TabIndex = 17;
      this.label72.Text = "Valuta";
      this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeCurrencyMappBox
      // 
      this.CodeCurrencyMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeCurrencyMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeCurrencyMappBox.FormattingEnabled = true;
      this.CodeCurrencyMappBox.Location = new System.Drawing.Point(501, 243);
      this.CodeCurrencyMappBox.Name = "CodeCurrencyMappBox";
      this.CodeCurrencyMappBox.Size = new System.Drawing.Size(162, 21);
      this.CodeCurrencyMappBox.TabIndex = 50;
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label33.Location = new System.Drawing.Point(335, 264);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(160, 24);
      this.label33.TabIndex = 32;
      this.label33.Text = "Betalningsvillkor";
      this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeTermsOfPaymentMappBox
      // 
      this.CodeTermsOfPaymentMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeTermsOfPaymentMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeTermsOfPaymentMappBox.FormattingEnabled = true;
      this.CodeTermsOfPaymentMappBox.Location = new System.Drawing.Point(501, 267);
      this.CodeTermsOfPaymentMappBox.Name = "CodeTermsOfPaymentMappBox";
      this.CodeTermsOfPaymentMappBox.Size = new System.Drawing.Size(162, 21);
      this.CodeTermsOfPaymentMappBox.TabIndex = 87;
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label32.Location = new System.Drawing.Point(335, 288);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(160, 24);
      this.label32.TabIndex = 31;
      this.label32.Text = "Leveransvilkor";
      this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeTermsOfDeliveryMappBox
      // 
      this.CodeTermsOfDeliveryMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeTermsOfDeliveryMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeTermsOfDeliveryMappBox.FormattingEnabled = true;
      this.CodeTermsOfDeliveryMappBox.Location = new System.Drawing.Point(501, 291);
      this.CodeTermsOfDeliveryMappBox.Name = "CodeTermsOfDeliveryMappBox";
      this.CodeTermsOfDeliveryMappBox.Size = new System.Drawing.Size(162, 21);
      this.CodeTermsOfDeliveryMappBox.TabIndex = 93;
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label41.Location = new System.Drawing.Point(335, 312);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(160, 24);
      this.label41.TabIndex = 40;
      this.label41.Text = "Leveranssätt";
      this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeWayOfDeliveryMappBox
      // 
      this.CodeWayOfDeliveryMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeWayOfDeliveryMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeWayOfDeliveryMappBox.FormattingEnabled = true;
      this.CodeWayOfDeliveryMappBox.Location = new System.Drawing.Point(501, 315);
      this.CodeWayOfDeliveryMappBox.Name = "CodeWayOfDeliveryMappBox";
      this.CodeWayOfDeliveryMappBox.Size = new System.Drawing.Size(162, 21);
      this.CodeWayOfDeliveryMappBox.TabIndex = 48;
      // 
      // label61
      // 
      this.label61.AutoSize = true;
      this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label61.Location = new System.Drawing.Point(335, 336);
      this.label61.Name = "label61";
      this.label61.Size = new System.Drawing.Size(160, 24);
      this.label61.TabIndex = 9;
      this.label61.Text = "E-mail";
      this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // EMailMappBox
      // 
      this.EMailMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EMailMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.EMailMappBox.FormattingEnabled = true;
      this.EMailMappBox.Location = new System.Drawing.Point(501, 339);
      this.EMailMappBox.Name = "EMailMappBox";
      this.EMailMappBox.Size = new System.Drawing.Size(162, 21);
      this.EMailMappBox.TabIndex = 73;
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label26.Location = new System.Drawing.Point(335, 360);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(160, 24);
      this.label26.TabIndex = 106;
      this.label26.Text = "Web-adress";
      this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // WWWMappBox
      // 
      this.WWWMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.WWWMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.WWWMappBox.FormattingEnabled = true;
      this.WWWMappBox.Location = new System.Drawing.Point(501, 363);
      this.WWWMappBox.Name = "WWWMappBox";
      this.WWWMappBox.Size = new System.Drawing.Size(162, 21);
      this.WWWMappBox.TabIndex = 113;
      // 
      // tabPage5
      // 
      this.tabPage5.Controls.Add(this.tableLayoutPanel6);
      this.tabPage5.Location = new System.Drawing.Point(4, 22);
      this.tabPage5.Name = "tabPage5";
      this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage5.Size = new System.Drawing.Size(672, 417);
      this.tabPage5.TabIndex = 1;
      this.tabPage5.Text = "Fler uppgifter";
      this.tabPage5.UseVisualStyleBackColor = true;
      // 
      // tableLayoutPanel6
      // 
      this.tableLayoutPanel6.AutoSize = true;
      this.tableLayoutPanel6.ColumnCount = 4;
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel6.Controls.Add(this.DocumentMappBox, 3, 5);
      this.tableLayoutPanel6.Controls.Add(this.label34, 2, 5);
      this.tableLayoutPanel6.Controls.Add(this.label15, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.SwiftAddressMappBox, 1, 0);
      this.tableLayoutPanel6.Controls.Add(this.label8, 0, 1);
      this.tableLayoutPanel6.Controls.Add(this.CodeOfCentralBankMappBox, 1, 1);
      this.tableLayoutPanel6.Controls.Add(this.label9, 0, 2);
      this.tableLayoutPanel6.Controls.Add(this.CodeOfBankMappBox, 1, 2);
      this.tableLayoutPanel6.Controls.Add(this.label16, 0, 3);
      this.tableLayoutPanel6.Controls.Add(this.NameOfBankMappBox, 1, 3);
      this.tableLayoutPanel6.Controls.Add(this.label10, 0, 4);
      this.tableLayoutPanel6.Controls.Add(this.AddressOfBankMappBox, 1, 4);
      this.tableLayoutPanel6.Controls.Add(this.label12, 2, 4);
      this.tableLayoutPanel6.Controls.Add(this.ZipcodeOfBankMappBox, 3, 4);
      this.tableLayoutPanel6.Controls.Add(this.label24, 0, 5);
      this.tableLayoutPanel6.Controls.Add(this.CityOfBankMappBox, 1, 5);
      this.tableLayoutPanel6.Controls.Add(this.label28, 2, 2);
      this.tableLayoutPanel6.Controls.Add(this.CurrencyAccountMappBox, 3, 2);
      this.tableLayoutPanel6.Controls.Add(this.label14, 2, 1);
      this.tableLayoutPanel6.Controls.Add(this.BGCodeOfFeeForPaymentAbroadMappBox, 3, 1);
      this.tableLayoutPanel6.Controls.Add(this.label11, 2, 0);
      this.tableLayoutPanel6.Controls.Add(this.RecieverNumberOfBankMappBox, 3, 0);
      this.tableLayoutPanel6.Controls.Add(this.label35, 2, 3);
      this.tableLayoutPanel6.Controls.Add(this.EUPaymentSEKEURMappBox, 3, 3);
      this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      this.tableLayoutPanel6.RowCount = 7;
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel6.Size = new System.Drawing.Size(666, 411);
      this.tableLayoutPanel6.TabIndex = 47;
      // 
      // DocumentMappBox
      // 
      this.DocumentMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DocumentMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DocumentMappBox.FormattingEnabled = true;
      this.DocumentMappBox.Location = new System.Drawing.Point(501, 123);
      this.DocumentMappBox.Name = "DocumentMappBox";
      this.DocumentMappBox.Size = new System.Drawing.Size(162, 21);
      this.DocumentMappBox.TabIndex = 123;
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label34.Location = new System.Drawing.Point(335, 120);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(160, 24);
      this.label34.TabIndex = 122;
      this.label34.Text = "Dokument";
      this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label15.Location = new System.Drawing.Point(3, 0);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(160, 24);
      this.label15.TabIndex = 102;
      this.label15.Text = "Swiftadress/BIC";
      this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SwiftAddressMappBox
      // 
      this.SwiftAddressMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SwiftAddressMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.SwiftAddressMappBox.FormattingEnabled = true;
      this.SwiftAddressMappBox.Location = new System.Drawing.Point(169, 3);
      this.SwiftAddressMappBox.Name = "SwiftAddressMappBox";
      this.SwiftAddressMappBox.Size = new System.Drawing.Size(160, 21);
      this.SwiftAddressMappBox.TabIndex = 109;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label8.Location = new System.Drawing.Point(3, 24);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(160, 24);
      this.label8.TabIndex = 96;
      this.label8.Text = "Riksbankskod";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeOfCentralBankMappBox
      // 
      this.CodeOfCentralBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeOfCentralBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeOfCentralBankMappBox.FormattingEnabled = true;
      this.CodeOfCentralBankMappBox.Location = new System.Drawing.Point(169, 27);
      this.CodeOfCentralBankMappBox.Name = "CodeOfCentralBankMappBox";
      this.CodeOfCentralBankMappBox.Size = new System.Drawing.Size(160, 21);
      this.CodeOfCentralBankMappBox.TabIndex = 114;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label9.Location = new System.Drawing.Point(3, 48);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(160, 24);
      this.label9.TabIndex = 97;
      this.label9.Text = "Bankkod";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CodeOfBankMappBox
      // 
      this.CodeOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CodeOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CodeOfBankMappBox.FormattingEnabled = true;
      this.CodeOfBankMappBox.Location = new System.Drawing.Point(169, 51);
      this.CodeOfBankMappBox.Name = "CodeOfBankMappBox";
      this.CodeOfBankMappBox.Size = new System.Drawing.Size(160, 21);
      this.CodeOfBankMappBox.TabIndex = 115;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label16.Location = new System.Drawing.Point(3, 72);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(160, 24);
      this.label16.TabIndex = 103;
      this.label16.Text = "Bankens namn";
      this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // NameOfBankMappBox
      // 
      this.NameOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.NameOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.NameOfBankMappBox.FormattingEnabled = true;
      this.NameOfBankMappBox.Location = new System.Drawing.Point(169, 75);
      this.NameOfBankMappBox.Name = "NameOfBankMappBox";
      this.NameOfBankMappBox.Size = new System.Drawing.Size(160, 21);
      this.NameOfBankMappBox.TabIndex = 110;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label10.Location = new System.Drawing.Point(3, 96);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(160, 24);
      this.label10.TabIndex = 98;
      this.label10.Text = "Bankens adress";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // AddressOfBankMappBox
      // 
      this.AddressOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AddressOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.AddressOfBankMappBox.FormattingEnabled = true;
      this.AddressOfBankMappBox.Location = new System.Drawing.Point(169, 99);
      this.AddressOfBankMappBox.Name = "AddressOfBankMappBox";
      this.AddressOfBankMappBox.Size = new System.Drawing.Size(160, 21);
      this.AddressOfBankMappBox.TabIndex = 116;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label12.Location = new System.Drawing.Point(335, 96);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(160, 24);
      this.label12.TabIndex = 100;
      this.label12.Text = "Bankens postnummer";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ZipcodeOfBankMappBox
      // 
      this.ZipcodeOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ZipcodeOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ZipcodeOfBankMappBox.FormattingEnabled = true;
      this.ZipcodeOfBankMappBox.Location = new System.Drawing.Point(501, 99);
      this.ZipcodeOfBankMappBox.Name = "ZipcodeOfBankMappBox";
      this.ZipcodeOfBankMappBox.Size = new System.Drawing.Size(162, 21);
      this.ZipcodeOfBankMappBox.TabIndex = 117;
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label24.Location = new System.Drawing.Point(3, 120);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(160, 24);
      this.label24.TabIndex = 104;
      this.label24.Text = "Bankens postort";
      this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CityOfBankMappBox
      // 
      this.CityOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CityOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CityOfBankMappBox.FormattingEnabled = true;
      this.CityOfBankMappBox.Location = new System.Drawing.Point(169, 123);
      this.CityOfBankMappBox.Name = "CityOfBankMappBox";
      this.CityOfBankMappBox.Size = new System.Drawing.Size(160, 21);
      this.CityOfBankMappBox.TabIndex = 111;
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label28.Location = new System.Drawing.Point(335, 48);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(160, 24);
      this.label28.TabIndex = 121;
      this.label28.Text = "Valutakonto";
      this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CurrencyAccountMappBox
      // 
      this.CurrencyAccountMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CurrencyAccountMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CurrencyAccountMappBox.FormattingEnabled = true;
      this.CurrencyAccountMappBox.Location = new System.Drawing.Point(501, 51);
      this.CurrencyAccountMappBox.Name = "CurrencyAccountMappBox";
      this.CurrencyAccountMappBox.Size = new System.Drawing.Size(162, 21);
      this.CurrencyAccountMappBox.TabIndex = 120;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label14.Location = new System.Drawing.Point(335, 24);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(160, 24);
      this.label14.TabIndex = 101;
      this.label14.Text = "Avgiftskod utlandsbetalning";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // BGCodeOfFeeForPaymentAbroadMappBox
      // 
      this.BGCodeOfFeeForPaymentAbroadMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BGCodeOfFeeForPaymentAbroadMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.BGCodeOfFeeForPaymentAbroadMappBox.FormattingEnabled = true;
      this.BGCodeOfFeeForPaymentAbroadMappBox.Location = new System.Drawing.Point(501, 27);
      this.BGCodeOfFeeForPaymentAbroadMappBox.Name = "BGCodeOfFeeForPaymentAbroadMappBox";
      this.BGCodeOfFeeForPaymentAbroadMappBox.Size = new System.Drawing.Size(162, 21);
      this.BGCodeOfFeeForPaymentAbroadMappBox.TabIndex = 118;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label11.Location = new System.Drawing.Point(335, 0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(160, 24);
      this.label11.TabIndex = 99;
      this.label11.Text = "Mottagarnummer";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // RecieverNumberOfBankMappBox
      // 
      this.RecieverNumberOfBankMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RecieverNumberOfBankMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.RecieverNumberOfBankMappBox.FormattingEnabled = true;
      this.RecieverNumberOfBankMappBox.Location = new System.Drawing.Point(501, 3);
      this.RecieverNumberOfBankMappBox.Name = "RecieverNumberOfBankMappBox";
      this.RecieverNumberOfBankMappBox.Size = new System.Drawing.Size(162, 21);
      this.RecieverNumberOfBankMappBox.TabIndex = 108;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label35.Location = new System.Drawing.Point(335, 72);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(160, 24);
      this.label35.TabIndex = 80;
      this.label35.Text = "EU SEK/EUR betalning";
      this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // EUPaymentSEKEURMappBox
      // 
      this.EUPaymentSEKEURMappBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EUPaymentSEKEURMappBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.EUPaymentSEKEURMappBox.FormattingEnabled = true;
      this.EUPaymentSEKEURMappBox.Location = new System.Drawing.Point(501, 75);
      this.EUPaymentSEKEURMappBox.Name = "EUPaymentSEKEURMappBox";
      this.EUPaymentSEKEURMappBox.Size = new System.Drawing.Size(162, 21);
      this.EUPaymentSEKEURMappBox.TabIndex = 81;
      // 
      // Button_Panel
      // 
      this.Button_Panel.Controls.Add(this.RemoveMapping_Button);
      this.Button_Panel.Controls.Add(this.Cancel_Button);
      this.Button_Panel.Controls.Add(this.Save_Button);
      this.Button_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Button_Panel.Location = new System.Drawing.Point(0, 443);
      this.Button_Panel.Margin = new System.Windows.Forms.Padding(0);
      this.Button_Panel.Name = "Button_Panel";
      this.Button_Panel.Size = new System.Drawing.Size(680, 33);
      this.Button_Panel.TabIndex = 3;
      // 
      // RemoveMapping_Button
      // 
      this.RemoveMapping_Button.Location = new System.Drawing.Point(537, 4);
      this.RemoveMapping_Button.Name = "RemoveMapping_Button";
      this.RemoveMapping_Button.Size = new System.Drawing.Size(136, 23);
      this.RemoveMapping_Button.TabIndex = 2;
      this.RemoveMapping_Button.Text = "Radera alla kopplingar";
      this.RemoveMapping_Button.UseVisualStyleBackColor = true;
      this.RemoveMapping_Button.Click += new System.EventHandler(this.RemoveMapping_Button_Click);
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(88, 4);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
      this.Cancel_Button.TabIndex = 1;
      this.Cancel_Button.Text = "Avbryt";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      // 
      // Save_Button
      // 
      this.Save_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Save_Button.Location = new System.Drawing.Point(7, 4);
      this.Save_Button.Name = "Save_Button";
      this.Save_Button.Size = new System.Drawing.Size(75, 23);
      this.Save_Button.TabIndex = 0;
      this.Save_Button.Text = "Ok";
      this.Save_Button.UseVisualStyleBackColor = true;
      // 
      // SupplierColumnMappingDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(680, 476);
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SupplierColumnMappingDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Koppla datafält";
      this.Shown += new System.EventHandler(this.SupplierColumnMappingDialog_Shown);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tabControl2.ResumeLayout(false);
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.tabPage5.ResumeLayout(false);
      this.tabPage5.PerformLayout();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.Button_Panel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
