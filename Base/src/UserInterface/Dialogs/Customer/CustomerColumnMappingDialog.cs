/*
 * Builds one label and drop-down row per entry of Fields. When the form is first shown, it loads
 * the customer settings file named in the application settings, and SaveSettings writes every
 * drop-down's text back. On Shown, the trial check runs before LoadSettings, because loading reads
 * each box's Enabled state to choose between the stored column and the placeholder.
 * CustomerSettings.Settings.FILE is shared state: LoadSettings refills it from disk, and
 * SaveSettings writes into it before saving to the file name the caller supplies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Base.Security;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using CustomerSettings = Base.Data.Settings.CustomerSettings;

namespace Base.UserInterface.Dialogs.Customer
{
    /// <summary>
    /// Links each customer field to a column of the import file. Every drop-down holds the
    /// placeholder at index 0 and then the settings' column names; the chosen text is stored under
    /// the field's CUSTOMER_* key. Only number and name can be linked without a valid serial.
    /// </summary>
    public class CustomerColumnMappingDialog : Form
    {
        /// <summary>
        /// Settings key and label of every field, in the order CustomerPanel maps them.
        /// </summary>
        protected static readonly string[,] Fields = new string[,]
        {
            { "CUSTOMER_NUMBER", "Kundnummer" },
            { "CUSTOMER_NAME", "Namn" },
            { "CUSTOMER_SHORT_NAME", "Kortnamn" },
            { "CUSTOMER_MAILING_ADDRESS", "Postadress" },
            { "CUSTOMER_MAILING_ADDRESS2", "Postadress2" },
            { "CUSTOMER_VISITING_ADDRESS", "Besöksadress" },
            { "CUSTOMER_ZIPCODE", "Postnummer" },
            { "CUSTOMER_CITY", "Postort" },
            { "CUSTOMER_COUNTRY", "Land" },
            { "CUSTOMER_TELEPHONE", "Telefon" },
            { "CUSTOMER_TELEPHONE2", "Telefon2" },
            { "CUSTOMER_FAX", "Fax" },
            { "CUSTOMER_DELIVERY_NAME", "Namn (Leverans)" },
            { "CUSTOMER_DELIVERY_MAILING_ADDRESS", "Postadress (Leverans)" },
            { "CUSTOMER_DELIVERY_MAILING_ADDRESS2", "Postadress2 (Leverans)" },
            { "CUSTOMER_DELIVERY_VISITING_ADDRESS", "Besöksadress (Leverans)" },
            { "CUSTOMER_DELIVERY_ZIPCODE", "Postnummer (Leverans)" },
            { "CUSTOMER_DELIVERY_CITY", "Postort (Leverans)" },
            { "CUSTOMER_DELIVERY_COUNTRY", "Land (Leverans)" },
            { "CUSTOMER_DELIVERY_TELEPHONE", "Telefon (Leverans)" },
            { "CUSTOMER_DELIVERY_TELEPHONE2", "Telefon2 (Leverans)" },
            { "CUSTOMER_DELIVERY_FAX", "Fax (Leverans)" },
            { "CUSTOMER_REFERENCE", "Referens" },
            { "CUSTOMER_BGIRO", "Bankgiro" },
            { "CUSTOMER_PGIRO", "Postgiro" },
            { "CUSTOMER_ORGANISATION_NUMBER", "Organisationsnr" },
            { "CUSTOMER_CATEGORY", "Kategori" },
            { "CUSTOMER_DISTRICT", "Distrikt" },
            { "CUSTOMER_SELLER", "Säljare" },
            { "CUSTOMER_CODE_OF_TERMS_OF_DELIVERY", "Kod för Leveransvilkor" },
            { "CUSTOMER_CODE_OF_TERMS_OF_PAYMENT", "Kod för Betalningsvilkor" },
            { "CUSTOMER_CODE_OF_WAY_OF_DELIVERY", "Kod för Leveranssätt" },
            { "CUSTOMER_REMINDER", "Kravbrev" },
            { "CUSTOMER_DEMAND_FEE", "Kravavgift" },
            { "CUSTOMER_INTEREST_INVOICE", "Räntefaktureras" },
            { "CUSTOMER_DISPATCH_FEE", "Expeditionsavgift" },
            { "CUSTOMER_CARGO_FEE", "Fraktavgift" },
            { "CUSTOMER_CODE_OF_CURRENCY", "Kod för Valuta" },
            { "CUSTOMER_CODE_OF_LANGUAGE", "Kod för Språk" },
            { "CUSTOMER_DISCOUNT_AGREEMENT", "Rabattavtal" },
            { "CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS", "Restnotera" },
            { "CUSTOMER_EXPORT", "Export Kund" },
            { "CUSTOMER_PRICE_LIST", "Prislista" },
            { "CUSTOMER_INVOICE_DISCOUNT", "Fakturarabatt" },
            { "CUSTOMER_ROW_DISCOUNT", "Radrabatt" },
            { "CUSTOMER_REMARK1", "Anteckningsfält1" },
            { "CUSTOMER_REMARK2", "Anteckningsfält2" },
            { "CUSTOMER_CREDIT_LIMIT", "Kreditgräns" },
            { "CUSTOMER_SORT_ORDER", "Sorteringsordning" },
            { "CUSTOMER_VAT_NUMBER", "VAT-Nummer" },
            { "CUSTOMER_SUMMARY_INVOICE", "Samlingsfakturera" },
            { "CUSTOMER_EU_CUSTOMER", "EU-Kund" },
            { "CUSTOMER_EMAIL", "E-Post" },
            { "CUSTOMER_DOCUMENT_PATH", "Dokument" },
            { "CUSTOMER_DISPATCHER", "Speditör" },
            { "CUSTOMER_EANLOC", "EANLOC" },
            { "CUSTOMER_DELIVERY_EANLOC", "EANLOC (Leverans)" },
            { "CUSTOMER_CODE_OF_COUNTRY", "Landskod" },
            { "CUSTOMER_DELIVERY_CODE_OF_COUNTRY", "Landskod (Leverans)" },
            { "CUSTOMER_FIRST_NAME", "Förnamn" },
            { "CUSTOMER_MEMBER", "Medlem" },
            { "CUSTOMER_TELEPHONE3", "Telefon3" },
            { "CUSTOMER_DELIVERY_TELEPHONE3", "Telefon3 (Leverans)" },
            { "CUSTOMER_ADDRESS_TO_BOOKING", "Överför adress till beställning" },
            { "CUSTOMER_BUILDSERVICE", "Byggtjänst" },
        };

        /// <summary>
        /// Because SaveSettings stores box.Text, a field left unmapped is saved as this exact text,
        /// and loading that text finds it again at index 0.
        /// </summary>
        protected const string NotMapped = "--- Skriv inte till detta fält ---";

        /// <summary>
        /// One box per row of Fields, at the same index; each box's Tag and Name carry that row's
        /// settings key.
        /// </summary>
        private ComboBox[] MappBoxes;
        private TableLayoutPanel MappTableLayoutPanel;
        private Panel Button_Panel;
        private Button Save_Button;
        private Button Cancel_Button;

        public CustomerColumnMappingDialog()
        {
            InitializeComponent();
        }

        public void LoadSettings(string filename)
        {
            // Reloads the shared settings from filename first, so the column names and stored
            // values used below come from that file.
            CustomerSettings.Settings.FILE.LoadData(filename);
            foreach (ComboBox box in MappBoxes)
            {
                // Clearing before adding the placeholder keeps repeated loads from piling up
                // entries and keeps the placeholder at index 0.
                box.Items.Clear();
                box.Items.Add(NotMapped);
                box.Items.AddRange(CustomerSettings.Settings.FILE.GetColumnNames());
                string value = CustomerSettings.Settings.FILE.GetValue((string)box.Tag);
                // An empty stored value or a disabled box selects the placeholder; otherwise the
                // exact match is selected. Example: stored Namn with columns Nr, Namn gives index
                // 2, because index 0 is the placeholder.
                box.SelectedIndex = value != "" && box.Enabled ? box.FindStringExact(value) : 0;
            }
        }

        public void SaveSettings(string filename)
        {
            // Stores each box's displayed text under its key, including the placeholder text for
            // boxes that are unmapped or disabled.
            foreach (ComboBox box in MappBoxes)
                CustomerSettings.Settings.FILE.SetValue((string)box.Tag, box.Text);
            // Writes the whole shared settings object, not only the mapping keys, to filename.
            CustomerSettings.Settings.FILE.SaveData(filename);
        }

        private void CustomerColumnMappingDialog_Shown(object sender, EventArgs e)
        {
            // Reads the serial from the application settings; any value the validator refuses puts
            // the dialog in trial mode.
            bool is_trial = !new SerialNrValidator().Validate(ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR"));
            // Number and name are the first two fields and stay usable in trial mode.
            for (int i = 2; i < MappBoxes.Length; i++)
                MappBoxes[i].Enabled = !is_trial;
            // Must run after the Enabled states are set, since LoadSettings resets disabled boxes
            // to the placeholder.
            LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
        }

        /// <summary>
        /// Row i of the table gets the label Fields[i,1] in column 0 and the box for key
        /// Fields[i,0] in column 1. The box array is sized from Fields, so a new row in Fields gets
        /// its own box and label here.
        /// </summary>
        private void InitializeComponent()
        {
            this.MappTableLayoutPanel = new TableLayoutPanel();
            this.Button_Panel = new Panel();
            this.Save_Button = new Button();
            this.Cancel_Button = new Button();
            this.MappBoxes = new ComboBox[Fields.GetLength(0)];
            // 
            // MappTableLayoutPanel
            // 
            this.MappTableLayoutPanel.AutoScroll = true;
            this.MappTableLayoutPanel.ColumnCount = 2;
            this.MappTableLayoutPanel.Dock = DockStyle.Fill;
            this.MappTableLayoutPanel.Name = "MappTableLayoutPanel";
            for (int i = 0; i < MappBoxes.Length; i++)
            {
                Label label = new Label();
                label.Size = new Size(200, 24);
                label.Text = Fields[i, 1];
                label.TextAlign = ContentAlignment.MiddleLeft;
                MappBoxes[i] = new ComboBox();
                MappBoxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                MappBoxes[i].Name = Fields[i, 0];
                MappBoxes[i].Size = new Size(200, 21);
                MappBoxes[i].Tag = Fields[i, 0];
                this.MappTableLayoutPanel.Controls.Add(label, 0, i);
                this.MappTableLayoutPanel.Controls.Add(MappBoxes[i], 1, i);
            }
            // 
            // Save_Button
            // 
            this.Save_Button.DialogResult = DialogResult.OK;
            this.Save_Button.Location = new Point(7, 4);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new Size(75, 23);
            this.Save_Button.Text = "Ok";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(88, 4);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(75, 23);
            this.Cancel_Button.Text = "Avbryt";
            // 
            // Button_Panel
            // 
            this.Button_Panel.Controls.Add(this.Save_Button);
            this.Button_Panel.Controls.Add(this.Cancel_Button);
            this.Button_Panel.Dock = DockStyle.Bottom;
            this.Button_Panel.Height = 32;
            // 
            // CustomerColumnMappingDialog
            // 
            this.AcceptButton = this.Save_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(460, 500);
            this.Controls.Add(this.MappTableLayoutPanel);
            this.Controls.Add(this.Button_Panel);
            this.Name = "CustomerColumnMappingDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Koppla datafält";
            this.Shown += new EventHandler(this.CustomerColumnMappingDialog_Shown);
        }
    }
}
