/*
 * Moves one supplier record between a kit supplier object, reached through AdkWrapper.Adk and the
 * int handle pData, and a set of text fields that each carry a column index. InsertAdkSupplier
 * reads only the fields that field_mapping_list maps to a column, and ToAdkSupplier writes back
 * only the fields whose IsSet is true. Both methods walk their fields in a fixed order and skip
 * fields that the edition value branelia_program does not cover. Both also stop at the first
 * non-zero lRc and leave the failing field's display name for Failed_Field_Name. Compare and
 * Complete work only on the fields and never call the kit. The constructor builds every field and
 * adds each one to the inherited InfoFields list before any of this runs.
 */
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Base.BRANELIA
{
    /// <summary>
    /// Holds one supplier record as named fields, each with a text value and a column index. It
    /// converts the record to and from the development kit's supplier object, compares two records,
    /// and fills gaps from another record.
    /// </summary>
    public class BRANELIASupplierInfo : BRANELIABaseInfo
    {
        // Definition of class variables
        public BRANELIAInfoField Number;
        /// <summary>
        /// The field object is itself called Name, so Name.Name is its display text "Namn" while
        /// Name.Value holds the supplier's name. The transfer methods use both, one for failures
        /// and one for data.
        /// </summary>
        public BRANELIAInfoField Name;
        /// <summary>
        /// Both transfer methods handle ShortName only when branelia_program equals
        /// AdkWrapper.Adk.ADKI_ADMIN2000. For any other edition a set or mapped ShortName is
        /// neither read nor written, and no failure is reported for it.
        /// </summary>
        public BRANELIAInfoField ShortName;
        public BRANELIAInfoField MailingAddress;
        public BRANELIAInfoField MailingAddress2;
        public BRANELIAInfoField VisitingAdress;
        public BRANELIAInfoField Zipcode;
        public BRANELIAInfoField City;
        public BRANELIAInfoField Country;
        public BRANELIAInfoField Telephone;
        /// <summary>
        /// The kit argument for this field is ADK_SUPPLIER_ALT_TELEPHONE2, not a name built from
        /// the field name, in both the read and the write.
        /// </summary>
        public BRANELIAInfoField Telephone2;
        public BRANELIAInfoField Fax;
        public BRANELIAInfoField Reference;
        public BRANELIAInfoField OurReference;
        /// <summary>
        /// BGiro and PGiro have no edition test in either transfer method, unlike the bank details
        /// further down.
        /// </summary>
        public BRANELIAInfoField BGiro;
        public BRANELIAInfoField PGiro;
        public BRANELIAInfoField OrganisationNumber;
        /// <summary>
        /// CodeOfCurrency is one of the fields transferred only when branelia_program is
        /// ADKI_ADMIN2000, ADKI_ADMIN1000 or ADKI_ADMIN500. The same three-edition test guards
        /// CodeOfLanguage, CodeOfCountry, the bank fields, PaymentAbroad, CodeOfFeeForPaymentAbroad
        /// and CurrencyAccount.
        /// </summary>
        public BRANELIAInfoField CodeOfCurrency;
        public BRANELIAInfoField CodeOfLanguage;
        /// <summary>
        /// Held as text, but the kit reads and writes it as a double, so it passes through a
        /// number-to-text conversion on the way in and a text-to-number conversion on the way out.
        /// </summary>
        public BRANELIAInfoField CreditLimit;
        public BRANELIAInfoField CodeOfTermsOfDelivery;
        public BRANELIAInfoField CodeOfTermsOfPayment;
        public BRANELIAInfoField CodeOfWayOfDelivery;
        public BRANELIAInfoField Remark1;
        public BRANELIAInfoField Remark2;
        /// <summary>
        /// SortOrder uses its own edition set in both methods: ADKI_ADMIN2000, ADKI_ADMIN1000 and
        /// ADKI_FORENING. ADKI_ADMIN500, which the other limited fields include, skips it.
        /// </summary>
        public BRANELIAInfoField SortOrder;
        public BRANELIAInfoField CodeOfCountry;
        public BRANELIAInfoField EMail;
        public BRANELIAInfoField EANLoc;
        /// <summary>
        /// Its mapping key is SUPPLIER_OUR_CUSTOMER_NUMBER. InsertAdkSupplier reads it right after
        /// CodeOfLanguage, while ToAdkSupplier writes it last of all.
        /// </summary>
        public BRANELIAInfoField OurNumber;
        /// <summary>
        /// The kit hands this field over as a double, so Value holds the number's ToString text and
        /// ToAdkSupplier sends it back through ValueAdkDouble.
        /// </summary>
        public BRANELIAInfoField RecieverNumberOfBank;
        public BRANELIAInfoField CodeOfCentralBank;
        public BRANELIAInfoField SwiftAddress;
        public BRANELIAInfoField CodeOfBank;
        public BRANELIAInfoField NameOfBank;
        public BRANELIAInfoField AddressOfBank;
        public BRANELIAInfoField ZipcodeOfBank;
        public BRANELIAInfoField CityOfBank;
        /// <summary>
        /// PaymentAbroad, OCRSupplier, CurrencyAccount and EUPaymentSEKEUR are read through
        /// AdkGetBool into an int. Their Value is that int as text, and they go back through
        /// ValueAdkBool.
        /// </summary>
        public BRANELIAInfoField PaymentAbroad;
        /// <summary>
        /// Read and written as a double like CreditLimit, but limited to the three ADMIN editions.
        /// </summary>
        public BRANELIAInfoField CodeOfFeeForPaymentAbroad;
        public BRANELIAInfoField WWW;
        public BRANELIAInfoField Document;
        /// <summary>
        /// OCRSupplier has no edition test in either direction. It is read whenever it is mapped
        /// and written whenever it is set.
        /// </summary>
        public BRANELIAInfoField OCRSupplier;
        public BRANELIAInfoField CurrencyAccount;
        /// <summary>
        /// Read for every edition but written only for ADKI_ADMIN2000, ADKI_ADMIN1000 and
        /// ADKI_ADMIN500. For other editions, a value read in is never sent back to the kit.
        /// </summary>
        public BRANELIAInfoField EUPaymentSEKEUR;

        /// <summary>
        /// Holds the Name of the field that stopped the last InsertAdkSupplier or ToAdkSupplier
        /// call. It is reset to "" at the start of each call, so "" means no field failed.
        /// </summary>
        protected string failed_field_name;
        /// <summary>
        /// Callers can only read this. Within this class only the two transfer methods assign the
        /// backing field, and Compare and Complete leave it alone. After a Compare or Complete it
        /// still names the field from the last transfer call. Read it right after a call whose lRc
        /// is non-zero, before the next transfer call resets it.
        /// </summary>
        public string Failed_Field_Name
        {
            get { return failed_field_name; }
        }

        /// <summary>
        /// Every field gets its display name here. That name is what Failed_Field_Name reports when
        /// a transfer of that field fails.
        /// </summary>
        public BRANELIASupplierInfo()
        {
            // Without this the backing string would start as null. Setting it first means
            // Failed_Field_Name returns "" on a fresh record, before any transfer call has run.
            failed_field_name = "";
            Number = new BRANELIAInfoField("Kundnummer");
            Name = new BRANELIAInfoField("Namn");
            ShortName = new BRANELIAInfoField("Kortnamn");
            MailingAddress = new BRANELIAInfoField("Postadress");
            MailingAddress2 = new BRANELIAInfoField("Postadress2");
            VisitingAdress = new BRANELIAInfoField("Besöksadress");
            Zipcode = new BRANELIAInfoField("Postkod");
            City = new BRANELIAInfoField("Postort");
            Country = new BRANELIAInfoField("Land");
            Telephone = new BRANELIAInfoField("Telefon");
            Telephone2 = new BRANELIAInfoField("Telefon2");
            Fax = new BRANELIAInfoField("Fax");
            Reference = new BRANELIAInfoField("Referens");
            OurReference = new BRANELIAInfoField("Vår Referens");
            // Fields are created here in an order that matches neither their declaration nor
            // InfoFields. Creation order has no effect, since each field is assigned on its own;
            // only the AddLast order below decides list order.
            OrganisationNumber = new BRANELIAInfoField("Organisationsnummer");
            CodeOfCurrency = new BRANELIAInfoField("Valutakod");
            CodeOfLanguage = new BRANELIAInfoField("Landskod");
            BGiro = new BRANELIAInfoField("Bankgiro");
            PGiro = new BRANELIAInfoField("Plusgiro");
            CreditLimit = new BRANELIAInfoField("Kreditgräns");
            CodeOfTermsOfDelivery = new BRANELIAInfoField("Kod Leveransvilkor");
            CodeOfTermsOfPayment = new BRANELIAInfoField("Kod Betalningsvilkor");
            CodeOfWayOfDelivery = new BRANELIAInfoField("Kod Leveranssätt");
            Remark1 = new BRANELIAInfoField("Anteckningsfält1");
            Remark2 = new BRANELIAInfoField("Anteckningsfält2");
            SortOrder = new BRANELIAInfoField("Sorteringsordning");
            CodeOfCountry = new BRANELIAInfoField("Landskod");
            EMail = new BRANELIAInfoField("E-Post");
            EANLoc = new BRANELIAInfoField("EAN-lokaliseringsnummer");
            OurNumber = new BRANELIAInfoField("Vårt Kundnummer");
            CodeOfCentralBank = new BRANELIAInfoField("Riksbankskod");
            RecieverNumberOfBank = new BRANELIAInfoField("Mottagarnummer");
            CodeOfCentralBank = new BRANELIAInfoField("Riksbankskod");
            SwiftAddress = new BRANELIAInfoField("Swiftadress");
            CodeOfBank = new BRANELIAInfoField("Bankkod");
            NameOfBank = new BRANELIAInfoField("Bankens namn");
            AddressOfBank = new BRANELIAInfoField("Bankens adress");
            ZipcodeOfBank = new BRANELIAInfoField("Bankens postnummer");
            CityOfBank = new BRANELIAInfoField("Bankens ort");
            PaymentAbroad = new BRANELIAInfoField("Utlandsbetalning");
            CodeOfFeeForPaymentAbroad = new BRANELIAInfoField("Avgiftskod bankbetaling utland");
            WWW = new BRANELIAInfoField("Web-adress");
            Document = new BRANELIAInfoField("Dokument");
            OCRSupplier = new BRANELIAInfoField("OCR-Leverantör");
            CurrencyAccount = new BRANELIAInfoField("Valutakonto");
            EUPaymentSEKEUR = new BRANELIAInfoField("Betalning i SEK/EUR");

            // The order of these AddLast calls fixes the order of InfoFields. Code that walks
            // InfoFields sees the fields in this order, not in declaration order.
            InfoFields.AddLast(Number);
            // InfoFields holds these same field objects, so a Value set later through a public
            // field is also seen through the list. Every field declared above is added exactly
            // once. If a public field were later given a new object, the list would still point at
            // the old one.
            InfoFields.AddLast(Name);
            InfoFields.AddLast(ShortName);
            InfoFields.AddLast(MailingAddress);
            InfoFields.AddLast(MailingAddress2);
            InfoFields.AddLast(VisitingAdress);
            InfoFields.AddLast(Zipcode);
            InfoFields.AddLast(City);
            InfoFields.AddLast(Country);
            InfoFields.AddLast(Telephone);
            InfoFields.AddLast(Telephone2);
            InfoFields.AddLast(Fax);
            InfoFields.AddLast(Reference);
            InfoFields.AddLast(OurReference);
            InfoFields.AddLast(BGiro);
            InfoFields.AddLast(PGiro);
            InfoFields.AddLast(OrganisationNumber);
            // From here the list departs from the declaration order. The three delivery and
            // payment codes come before CodeOfCurrency and CodeOfLanguage, and CreditLimit follows
            // the two remarks.
            InfoFields.AddLast(CodeOfTermsOfDelivery);
            InfoFields.AddLast(CodeOfTermsOfPayment);
            InfoFields.AddLast(CodeOfWayOfDelivery);
            InfoFields.AddLast(CodeOfCurrency);
            InfoFields.AddLast(CodeOfLanguage);
            InfoFields.AddLast(Remark1);
            InfoFields.AddLast(Remark2);
            InfoFields.AddLast(CreditLimit);
            InfoFields.AddLast(SortOrder);
            InfoFields.AddLast(EMail);
            InfoFields.AddLast(EANLoc);
            InfoFields.AddLast(CodeOfCountry);
            // OurNumber sits after CodeOfCountry in this list. InsertAdkSupplier reads it earlier,
            // after CodeOfLanguage, and ToAdkSupplier writes it last, so list order, read order
            // and write order are three different sequences.
            InfoFields.AddLast(OurNumber);
            InfoFields.AddLast(CodeOfCentralBank);
            InfoFields.AddLast(RecieverNumberOfBank);
            InfoFields.AddLast(SwiftAddress);
            InfoFields.AddLast(CodeOfBank);
            InfoFields.AddLast(NameOfBank);
            InfoFields.AddLast(AddressOfBank);
            InfoFields.AddLast(ZipcodeOfBank);
            InfoFields.AddLast(CityOfBank);
            InfoFields.AddLast(PaymentAbroad);
            InfoFields.AddLast(CodeOfFeeForPaymentAbroad);
            InfoFields.AddLast(WWW);
            InfoFields.AddLast(Document);
            InfoFields.AddLast(OCRSupplier);
            InfoFields.AddLast(CurrencyAccount);
            // EUPaymentSEKEUR ends both this list and InsertAdkSupplier's reads. ToAdkSupplier
            // still writes OurNumber after it.
            InfoFields.AddLast(EUPaymentSEKEUR);
        }

        // Adk stuff
        public AdkWrapper.Adk.ADK_ERROR InsertAdkSupplier(ref int pData, int branelia_program, SortedList<string, int> field_mapping_list)
        {
            // Fills this record from the kit supplier object that pData refers to.
            // field_mapping_list gives each supplier key a column index, and -1 means the field is
            // not wanted. branelia_program decides whether the edition-limited fields are tried at
            // all. Each block calls the kit getter that matches the field's type and stores the
            // result as text. The first non-zero lRc ends the work, and that failing ADK_ERROR is
            // returned. pData is only passed on to the kit calls; this method never reassigns it.
            string str;
            // Receives the three values the kit returns as double: CreditLimit,
            // RecieverNumberOfBank and CodeOfFeeForPaymentAbroad.
            double dbl;
            // Receives the four boolean values, which the kit returns as an int rather than a
            // bool.
            int bl;
            // Once true, every later block is skipped before its mapping key is even looked up. No
            // further kit call is made, and the first failure is the one reported.
            bool error;
            // Each successful or failing kit call overwrites err. An unmapped or skipped field
            // makes no call and leaves err as the previous block left it.
            AdkWrapper.Adk.ADK_ERROR err;
            // This default is returned unchanged when every field is unmapped or excluded for the
            // edition.
            err = new AdkWrapper.Adk.ADK_ERROR();

            failed_field_name = "";
            error = false;

            // Number
            if ((error == false) && (field_mapping_list["SUPPLIER_NUMBER"] != -1))
            {
                // Every block indexes field_mapping_list by key, and the SortedList indexer throws
                // KeyNotFoundException for an absent key. The list must therefore hold each key
                // this method reaches. For edition-limited fields the key is looked up only when
                // the edition matches, and after a failure no key is looked up at all.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_NUMBER, out str);
                // Only lRc is tested, and any non-zero value counts as failure. On failure this
                // field's Value and ColumnIndex are left exactly as they were before the call.
                if (err.lRc == 0)
                {
                    Number.Value = str;
                    // ColumnIndex is set only after a successful read. A field whose mapping is -1
                    // keeps its old Value and ColumnIndex, so a record reused across calls, or
                    // filled earlier by Complete, can carry values this call never touched.
                    Number.ColumnIndex = field_mapping_list["SUPPLIER_NUMBER"];
                }
                else 
                { 
                    error = true;
                    // Example: if the number read returns non-zero, Name through EUPaymentSEKEUR
                    // are all skipped, err holds this result, and Failed_Field_Name returns
                    // "Kundnummer".
                    failed_field_name = Number.Name;
                }
            }
            // Name
            if ((error == false) && (field_mapping_list["SUPPLIER_NAME"] != -1))
            {
                // Reached only if Number succeeded or was unmapped. When Number was unmapped, no
                // call has been made yet, so err still holds the default built at the top.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_NAME, out str);
                if (err.lRc == 0)
                {
                    Name.Value = str;
                    Name.ColumnIndex = field_mapping_list["SUPPLIER_NAME"];
                }
                else
                {
                    error = true;
                    failed_field_name = Name.Name;
                }
            }
        
            // ShortName
            if ((error == false) && (branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) && (field_mapping_list["SUPPLIER_SHORT_NAME"] != -1))
            {
                // The edition test sits before the mapping lookup in one condition, and && stops
                // at the first false term. For editions other than ADKI_ADMIN2000, the key
                // SUPPLIER_SHORT_NAME is never looked up and need not be in the mapping.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_SHORT_NAME, out str);
                if (err.lRc == 0)
                {
                    ShortName.Value = str;
                    ShortName.ColumnIndex = field_mapping_list["SUPPLIER_SHORT_NAME"];
                }
                else
                {
                    error = true;
                    failed_field_name = ShortName.Name;
                }
            }

            // MailingAddress
            if ((error == false) && (field_mapping_list["SUPPLIER_MAILING_ADDRESS"] != -1))
            {
                // The address, zipcode, city and country reads that follow have no edition test.
                // They depend only on the mapping and on no earlier failure.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_MAILING_ADDRESS, out str);
                if (err.lRc == 0)
                {
                    MailingAddress.Value = str;
                    MailingAddress.ColumnIndex = field_mapping_list["SUPPLIER_MAILING_ADDRESS"];
                }
                else
                {
                    error = true;
                    failed_field_name = MailingAddress.Name;
                }
            }

            // MailingAddress2
            if ((error == false) && (field_mapping_list["SUPPLIER_MAILING_ADDRESS2"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_MAILING_ADDRESS2, out str);
                if (err.lRc == 0)
                {
                    MailingAddress2.Value = str;
                    MailingAddress2.ColumnIndex = field_mapping_list["SUPPLIER_MAILING_ADDRESS2"];
                }
                else
                {
                    error = true;
                    failed_field_name = MailingAddress2.Name;
                }
            }

            // VisitingAddress
            if ((error == false) && (field_mapping_list["SUPPLIER_VISITING_ADDRESS"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_VISITING_ADDRESS, out str);
                if (err.lRc == 0)
                {
                    VisitingAdress.Value = str;
                    VisitingAdress.ColumnIndex = field_mapping_list["SUPPLIER_VISITING_ADDRESS"];
                }
                else
                {
                    error = true;
                    failed_field_name = VisitingAdress.Name;
                }
            }

            // Zipcode
            if ((error == false) && (field_mapping_list["SUPPLIER_ZIPCODE"] != -1))
            {
                // Example: Number and Name are read, then this read returns non-zero. err carries
                // the zipcode result, City onward is skipped, and Failed_Field_Name becomes
                // "Postkod". Number and Name keep the values just read; nothing read earlier is
                // rolled back.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ZIPCODE, out str);
                if (err.lRc == 0)
                {
                    Zipcode.Value = str;
                    Zipcode.ColumnIndex = field_mapping_list["SUPPLIER_ZIPCODE"];
                }
                else
                {
                    error = true;
                    failed_field_name = Zipcode.Name;
                }
            }

            // City
            if ((error == false) && (field_mapping_list["SUPPLIER_CITY"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CITY, out str);
                if (err.lRc == 0)
                {
                    City.Value = str;
                    City.ColumnIndex = field_mapping_list["SUPPLIER_CITY"];
                }
                else
                {
                    error = true;
                    failed_field_name = City.Name;
                }
            }

            // Country
            if ((error == false) && (field_mapping_list["SUPPLIER_COUNTRY"] != -1))
            {
                // Country here is plain text read through ADK_SUPPLIER_COUNTRY. It is a separate
                // field from CodeOfCountry, which is read later through ADK_SUPPLIER_COUNTRY_CODE
                // and only for three editions.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_COUNTRY, out str);
                if (err.lRc == 0)
                {
                    Country.Value = str;
                    Country.ColumnIndex = field_mapping_list["SUPPLIER_COUNTRY"];
                }
                else
                {
                    error = true;
                    failed_field_name = Country.Name;
                }
            }

            // Telephone
            if ((error == false) && (field_mapping_list["SUPPLIER_TELEPHONE"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_TELEPHONE, out str);
                if (err.lRc == 0)
                {
                    Telephone.Value = str;
                    Telephone.ColumnIndex = field_mapping_list["SUPPLIER_TELEPHONE"];
                }
                else
                {
                    error = true;
                    failed_field_name = Telephone.Name;
                }
            }

            // Telephone2
            if ((error == false) && (field_mapping_list["SUPPLIER_TELEPHONE2"] != -1))
            {
                // The mapping key SUPPLIER_TELEPHONE2 is paired with the kit argument
                // ADK_SUPPLIER_ALT_TELEPHONE2. ToAdkSupplier writes through the same argument, so
                // the pair has to stay matched in both methods.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ALT_TELEPHONE2, out str);
                if (err.lRc == 0)
                {
                    Telephone2.Value = str;
                    Telephone2.ColumnIndex = field_mapping_list["SUPPLIER_TELEPHONE2"];
                }
                else
                {
                    error = true;
                    failed_field_name = Telephone2.Name;
                }
            }

            // Fax
            if ((error == false) && (field_mapping_list["SUPPLIER_FAX"] != -1))
            {
                // Fax works the same way: mapping key SUPPLIER_FAX, kit argument
                // ADK_SUPPLIER_ALT_FAX in both directions.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ALT_FAX, out str);
                if (err.lRc == 0)
                {
                    Fax.Value = str;
                    Fax.ColumnIndex = field_mapping_list["SUPPLIER_FAX"];
                }
                else
                {
                    error = true;
                    failed_field_name = Fax.Name;
                }
            }

            // Reference
            if ((error == false) && (field_mapping_list["SUPPLIER_REFERENCE"] != -1))
            {
                // Reference and OurReference are two independent text fields, each with its own
                // key and kit argument. A failure on one does not affect a value already read into
                // the other.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REFERENCE, out str);
                if (err.lRc == 0)
                {
                    Reference.Value = str;
                    Reference.ColumnIndex = field_mapping_list["SUPPLIER_REFERENCE"];
                }
                else
                {
                    error = true;
                    failed_field_name = Reference.Name;
                }
            }

            // OurReference
            if ((error == false) && (field_mapping_list["SUPPLIER_OUR_REFERENCE"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OUR_REFERENCE, out str);
                if (err.lRc == 0)
                {
                    OurReference.Value = str;
                    OurReference.ColumnIndex = field_mapping_list["SUPPLIER_OUR_REFERENCE"];
                }
                else
                {
                    error = true;
                    failed_field_name = OurReference.Name;
                }
            }

            // BGiro
            if ((error == false) && (field_mapping_list["SUPPLIER_BGIRO"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BGIRO, out str);
                if (err.lRc == 0)
                {
                    BGiro.Value = str;
                    BGiro.ColumnIndex = field_mapping_list["SUPPLIER_BGIRO"];
                }
                else
                {
                    error = true;
                    failed_field_name = BGiro.Name;
                }
            }

            // PGiro
            if ((error == false) && (field_mapping_list["SUPPLIER_PGIRO"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_PGIRO, out str);
                if (err.lRc == 0)
                {
                    PGiro.Value = str;
                    PGiro.ColumnIndex = field_mapping_list["SUPPLIER_PGIRO"];
                }
                else
                {
                    error = true;
                    failed_field_name = PGiro.Name;
                }
            }

            // OrganisationNumber
            if ((error == false) && (field_mapping_list["SUPPLIER_ORGANISATION_NUMBER"] != -1))
            {
                // The mapping key SUPPLIER_ORGANISATION_NUMBER maps to the shorter kit argument
                // ADK_SUPPLIER_ORG_NO. Searching for either name alone will not find the other.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ORG_NO, out str);
                if (err.lRc == 0)
                {
                    OrganisationNumber.Value = str;
                    OrganisationNumber.ColumnIndex = field_mapping_list["SUPPLIER_ORGANISATION_NUMBER"];
                }
                else
                {
                    error = true;
                    failed_field_name = OrganisationNumber.Name;
                }
            }

            // CodeOfCurrency
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // Here the edition test is the outer if and the mapping test the inner one. With a
                // non-matching edition, such as ADKI_FORENING, neither the key lookup nor the read
                // happens, and error and err stay as they were.
                if (field_mapping_list["SUPPLIER_CODE_OF_CURRENCY"] != -1)
                {
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CURRENCY, out str);
                    if (err.lRc == 0)
                    {
                        CodeOfCurrency.Value = str;
                        CodeOfCurrency.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_CURRENCY"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfCurrency.Name;
                    }
                }
            }

            // CodeOfLanguage
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // Same edition set as CodeOfCurrency. The key SUPPLIER_CODE_OF_LANGUAGE is read
                // through ADK_SUPPLIER_LANGUAGE.
                if (field_mapping_list["SUPPLIER_CODE_OF_LANGUAGE"] != -1)
                {
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_LANGUAGE, out str);
                    if (err.lRc == 0)
                    {
                        CodeOfLanguage.Value = str;
                        CodeOfLanguage.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_LANGUAGE"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfLanguage.Name;
                    }
                }
            }

            // OurNumber
            if ((error == false) && (field_mapping_list["SUPPLIER_OUR_CUSTOMER_NUMBER"] != -1))
            {
                // OurNumber is read between CodeOfLanguage and CreditLimit. Because ToAdkSupplier
                // writes it last, a failure leaves different sets of fields already handled in the
                // two directions.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OUR_CUSTOMER_NUMBER, out str);
                if (err.lRc == 0)
                {
                    OurNumber.Value = str;
                    OurNumber.ColumnIndex = field_mapping_list["SUPPLIER_OUR_CUSTOMER_NUMBER"];
                }
                else
                {
                    error = true;
                    failed_field_name = OurNumber.Name;
                }
            }

            // Credit limit
            if ((error == false) && (field_mapping_list["SUPPLIER_CREDIT_LIMIT"] != -1))
            {
                // The kit returns the credit limit as a double. ToString uses the current culture,
                // so the decimal separator in Value follows the machine's locale, for example
                // "1500,5" or "1500.5".
                err = AdkWrapper.Adk.AdkGetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CREDIT_LIMIT, out dbl);
                if (err.lRc == 0)
                {
                    CreditLimit.Value = dbl.ToString();
                    // As with the text fields, the column is recorded only after the read
                    // succeeds.
                    CreditLimit.ColumnIndex = field_mapping_list["SUPPLIER_CREDIT_LIMIT"];
                }
                else
                {
                    error = true;
                    failed_field_name = CreditLimit.Name;
                }
            }

            // CodeOfTermsOfDelivery
            if ((error == false) && (field_mapping_list["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"] != -1))
            {
                // The mapping key SUPPLIER_CODE_OF_TERMS_OF_DELIVERY pairs with the kit argument
                // ADK_SUPPLIER_CONDITIONS_OF_DELIVERY.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CONDITIONS_OF_DELIVERY, out str);
                if (err.lRc == 0)
                {
                    CodeOfTermsOfDelivery.Value = str;
                    CodeOfTermsOfDelivery.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"];
                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfDelivery.Name;
                }
            }

            // CodeOfTermsOfPayment
            if ((error == false) && (field_mapping_list["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"] != -1))
            {
                // The mapping key SUPPLIER_CODE_OF_TERMS_OF_PAYMENT pairs with
                // ADK_SUPPLIER_PAYMENT_TERMS.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_PAYMENT_TERMS, out str);
                if (err.lRc == 0)
                {
                    CodeOfTermsOfPayment.Value = str;
                    CodeOfTermsOfPayment.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"];
                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfPayment.Name;
                }
            }

            // CodeOfWayOfDelivery
            if ((error == false) && (field_mapping_list["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"] != -1))
            {
                // The mapping key SUPPLIER_CODE_OF_WAY_OF_DELIVERY pairs with
                // ADK_SUPPLIER_WAY_DELIVERY.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_WAY_DELIVERY, out str);
                if (err.lRc == 0)
                {
                    CodeOfWayOfDelivery.Value = str;
                    CodeOfWayOfDelivery.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"];
                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfWayOfDelivery.Name;
                }
            }

            // Remark1
            if ((error == false) && (field_mapping_list["SUPPLIER_REMARK1"] != -1))
            {
                // Remark1 and Remark2 are read for every edition, each only when mapped.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REMARK1, out str);
                if (err.lRc == 0)
                {
                    Remark1.Value = str;
                    Remark1.ColumnIndex = field_mapping_list["SUPPLIER_REMARK1"];
                }
                else
                {
                    error = true;
                    failed_field_name = Remark1.Name;
                }
            }

            // Remark2
            if ((error == false) && (field_mapping_list["SUPPLIER_REMARK2"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REMARK2, out str);
                if (err.lRc == 0)
                {
                    Remark2.Value = str;
                    Remark2.ColumnIndex = field_mapping_list["SUPPLIER_REMARK2"];
                }
                else
                {
                    error = true;
                    failed_field_name = Remark2.Name;
                }
            }

            // SortOrder
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_FORENING)))
            {
                // The outer test admits ADKI_FORENING but not ADKI_ADMIN500, unlike the
                // three-edition blocks around it. For ADKI_ADMIN500, SUPPLIER_SORT_ORDER is never
                // looked up.
                if (field_mapping_list["SUPPLIER_SORT_ORDER"] != -1)
                {
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_SORT_ORDER, out str);
                    if (err.lRc == 0)
                    {
                        SortOrder.Value = str;
                        SortOrder.ColumnIndex = field_mapping_list["SUPPLIER_SORT_ORDER"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = SortOrder.Name;
                    }
                }
            }

            // EMail
            if ((error == false) && (field_mapping_list["SUPPLIER_EMAIL"] != -1))
            {
                // EMail and EANLoc have no edition test and are read whenever they are mapped.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EMAIL, out str);
                if (err.lRc == 0)
                {
                    EMail.Value = str;
                    EMail.ColumnIndex = field_mapping_list["SUPPLIER_EMAIL"];
                }
                else
                {
                    error = true;
                    failed_field_name = EMail.Name;
                }
            }
            
            // EAN-loc
            if ((error == false) && (field_mapping_list["SUPPLIER_EANLOC"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EANLOC, out str);
                if (err.lRc == 0)
                {
                    EANLoc.Value = str;
                    EANLoc.ColumnIndex = field_mapping_list["SUPPLIER_EANLOC"];
                }
                else
                {
                    error = true;
                    failed_field_name = EANLoc.Name;
                }
            }


            // Landskod
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // The key SUPPLIER_CODE_OF_COUNTRY is read through ADK_SUPPLIER_COUNTRY_CODE. This
                // is the block that fills CodeOfCountry, not Country.
                if (field_mapping_list["SUPPLIER_CODE_OF_COUNTRY"] != -1)
                {
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_COUNTRY_CODE, out str);
                    if (err.lRc == 0)
                    {
                        CodeOfCountry.Value = str;
                        CodeOfCountry.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_COUNTRY"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfCountry.Name;
                    }
                }
            }

            // CodeOfCentralBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_CODE_OF_CENTRAL_BANK"] != -1)
                {
                    // From here through CodeOfFeeForPaymentAbroad, the bank blocks use
                    // ADK_SUPPLIER_BG_ arguments and the same three-edition test. A bank field
                    // added here needs its key in field_mapping_list and a matching edition test
                    // in ToAdkSupplier.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_CENTRALBANKCODE, out str);
                    if (err.lRc == 0)
                    {
                        CodeOfCentralBank.Value = str;
                        CodeOfCentralBank.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_CENTRAL_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfCentralBank.Name;
                    }
                }
            }

            // RecieverNumberOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_RECIEVER_NUMBER_OF_BANK"] != -1)
                {
                    // The receiver number comes back as a double and is stored as its ToString
                    // text. A whole value such as 12345 is stored without decimals.
                    err = AdkWrapper.Adk.AdkGetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_RECEIVERNO, out dbl);
                    if (err.lRc == 0)
                    {
                        RecieverNumberOfBank.Value = dbl.ToString();
                        RecieverNumberOfBank.ColumnIndex = field_mapping_list["SUPPLIER_RECIEVER_NUMBER_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = RecieverNumberOfBank.Name;
                    }
                }
            }

            // SwiftAddress
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_SWIFT_ADDRESS"] != -1)
                {
                    // The key SUPPLIER_SWIFT_ADDRESS is read through the kit argument
                    // ADK_SUPPLIER_BG_BIC.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BIC, out str);
                    if (err.lRc == 0)
                    {
                        SwiftAddress.Value = str;
                        SwiftAddress.ColumnIndex = field_mapping_list["SUPPLIER_SWIFT_ADDRESS"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = SwiftAddress.Name;
                    }
                }
            }

            // CodeOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_CODE_OF_BANK"] != -1)
                {
                    // The key SUPPLIER_CODE_OF_BANK is read through ADK_SUPPLIER_BG_BANKCODE. Like
                    // the other bank fields, it is only looked up for the three ADMIN editions.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKCODE, out str);
                    if (err.lRc == 0)
                    {
                        CodeOfBank.Value = str;
                        CodeOfBank.ColumnIndex = field_mapping_list["SUPPLIER_CODE_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfBank.Name;
                    }
                }
            }

            // NameOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_NAME_OF_BANK"] != -1)
                {
                    // The key SUPPLIER_NAME_OF_BANK is read through ADK_SUPPLIER_BG_BANKNAME.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKNAME, out str);
                    if (err.lRc == 0)
                    {
                        NameOfBank.Value = str;
                        NameOfBank.ColumnIndex = field_mapping_list["SUPPLIER_NAME_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = NameOfBank.Name;
                    }
                }
            }

            // AddressOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_ADDRESS_OF_BANK"] != -1)
                {
                    // The key SUPPLIER_ADDRESS_OF_BANK is read through
                    // ADK_SUPPLIER_BG_BANKADDRESS.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKADDRESS, out str);
                    if (err.lRc == 0)
                    {
                        AddressOfBank.Value = str;
                        AddressOfBank.ColumnIndex = field_mapping_list["SUPPLIER_ADDRESS_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = AddressOfBank.Name;
                    }
                }
            }

            // ZipcodeOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_ZIPCODE_OF_BANK"] != -1)
                {
                    // The key SUPPLIER_ZIPCODE_OF_BANK is read through ADK_SUPPLIER_BG_BANKZIP.
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKZIP, out str);
                    if (err.lRc == 0)
                    {
                        ZipcodeOfBank.Value = str;
                        ZipcodeOfBank.ColumnIndex = field_mapping_list["SUPPLIER_ZIPCODE_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = ZipcodeOfBank.Name;
                    }
                }
            }

            // CityOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_CITY_OF_BANK"] != -1)
                {
                    err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKCOUNTRY, out str);
                    if (err.lRc == 0)
                    {
                        CityOfBank.Value = str;
                        CityOfBank.ColumnIndex = field_mapping_list["SUPPLIER_CITY_OF_BANK"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CityOfBank.Name;
                    }
                }
            }

            // Utlandsbetalning
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_PAYMENT_ABROAD"] != -1)
                {
                    // The kit reports booleans as an int. Value therefore holds that number as
                    // text, not "True" or "False".
                    err = AdkWrapper.Adk.AdkGetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ABROT, out bl);
                    if (err.lRc == 0)
                    {
                        // Example: a kit value of 1 is stored as "1" and 0 as "0". ToAdkSupplier
                        // turns this text back into the kit's form through ValueAdkBool.
                        PaymentAbroad.Value = bl.ToString();
                        PaymentAbroad.ColumnIndex = field_mapping_list["SUPPLIER_PAYMENT_ABROAD"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = PaymentAbroad.Name;
                    }
                }
            }

            // CodeOfFeeForPaymentAbroad
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // This key carries an extra BG_ prefix,
                // SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD, unlike the other bank keys. The
                // mapping list must use that exact spelling, or the lookup throws.
                if (field_mapping_list["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"] != -1)
                {
                    // The fee code is read as a double and stored as text, like the credit limit.
                    err = AdkWrapper.Adk.AdkGetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_AVIFEECODEUTLAND, out dbl);
                    if (err.lRc == 0)
                    {
                        // Example: a kit value of 2.0 is stored as "2", since a whole double
                        // prints without decimals.
                        CodeOfFeeForPaymentAbroad.Value = dbl.ToString();
                        CodeOfFeeForPaymentAbroad.ColumnIndex = field_mapping_list["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CodeOfFeeForPaymentAbroad.Name;
                    }
                }
            }

            // WWW
            if ((error == false) && (field_mapping_list["SUPPLIER_WWW"] != -1))
            {
                // WWW, Document and OCRSupplier have no edition test and are read whenever they
                // are mapped.
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_WWW, out str);
                if (err.lRc == 0)
                {
                    WWW.Value = str;
                    WWW.ColumnIndex = field_mapping_list["SUPPLIER_WWW"];

                }
                else
                {
                    error = true;
                    failed_field_name = WWW.Name;
                }
            }

            // Document
            if ((error == false) && (field_mapping_list["SUPPLIER_DOCUMENT"] != -1))
            {
                err = AdkWrapper.Adk.AdkGetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_DOCUMENT, out str);
                if (err.lRc == 0)
                {
                    Document.Value = str;
                    Document.ColumnIndex = field_mapping_list["SUPPLIER_DOCUMENT"];

                }
                else
                {
                    error = true;
                    failed_field_name = Document.Name;
                }
            }

            // OCRSupplier
            if ((error == false) && (field_mapping_list["SUPPLIER_OCR_SUPPLIER"] != -1))
            {
                // Read unconditionally for every edition, as long as it is mapped.
                err = AdkWrapper.Adk.AdkGetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OCR_SUPPLIER, out bl);
                // The int result is stored as text, as for PaymentAbroad.
                if (err.lRc == 0)
                {
                    OCRSupplier.Value = bl.ToString();
                    OCRSupplier.ColumnIndex = field_mapping_list["SUPPLIER_OCR_SUPPLIER"];
                }
                else
                {
                    error = true;
                    failed_field_name = OCRSupplier.Name;
                }
            }

            // CurrencyAccount
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (field_mapping_list["SUPPLIER_CURRENCY_ACCOUNT"] != -1)
                {
                    // CurrencyAccount is the last edition-limited read. For other editions its key
                    // is not looked up and its Value is left alone.
                    err = AdkWrapper.Adk.AdkGetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CURRENCY_ACCOUNT, out bl);
                    if (err.lRc == 0)
                    {
                        CurrencyAccount.Value = bl.ToString();
                        CurrencyAccount.ColumnIndex = field_mapping_list["SUPPLIER_CURRENCY_ACCOUNT"];
                    }
                    else
                    {
                        error = true;
                        failed_field_name = CurrencyAccount.Name;
                    }
                }
            }

            // EUPaymentSEKEUR
            if ((error == false) && (field_mapping_list["SUPPLIER_EU_PAYMENT_SEK_EUR"] != -1))
            {
                // Read without any edition test, unlike ToAdkSupplier, which writes this field
                // back only for ADKI_ADMIN2000, ADKI_ADMIN1000 and ADKI_ADMIN500.
                err = AdkWrapper.Adk.AdkGetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EU_PAYMENT, out bl);
                if (err.lRc == 0)
                {
                    EUPaymentSEKEUR.Value = bl.ToString();
                    EUPaymentSEKEUR.ColumnIndex = field_mapping_list["SUPPLIER_EU_PAYMENT_SEK_EUR"];

                }
                else
                {
                    error = true;
                    failed_field_name = EUPaymentSEKEUR.Name;
                }
            }

            // err is the result of the last kit call made. On failure that is the failing read,
            // since nothing runs after it. Otherwise it is the last successful read, or the
            // default built at the top when no field was mapped for this edition.
            return err;
        }

        /// <summary>
        /// Writes the set fields into the kit supplier object held by pData. Unset fields are
        /// skipped, so the kit keeps whatever it already had for them. The writes stop at the first
        /// non-zero lRc, and Failed_Field_Name names that field. Edition filters match
        /// InsertAdkSupplier except where noted. A call where no field is set returns lRc 0.
        /// </summary>
        public AdkWrapper.Adk.ADK_ERROR ToAdkSupplier(ref int pData, int branelia_program)
        {
            // No mapping list is used here, so whether a field is written depends only on its
            // IsSet and, for limited fields, on branelia_program. pData is only passed on to each
            // kit setter; this method never reassigns it.
            AdkWrapper.Adk.ADK_ERROR adk_err;

            adk_err = new AdkWrapper.Adk.ADK_ERROR();
            // lRc must start at 0. A block whose field is unset makes no call, but it still tests
            // adk_err, so it sees the previous success instead of a false failure.
            adk_err.lRc = 0;
            // Once true, every later block is skipped, so no setter runs after the first failure.
            // Fields already written before it stay written in the kit object, and nothing here
            // undoes them.
            bool error = false;
            failed_field_name = "";

            // Supplier number
            if (error == false)
            {
                // Each test after the write reads adk_err, which may hold the result of an earlier
                // field when this one is unset. That earlier result is always 0 here, because any
                // failure would already have stopped the chain.
                if (Number.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_NUMBER, Number.Value);
                // This failure test sits outside the IsSet branch, so it runs whether or not a
                // write happened. With a set field it reports that write's result.
                if (adk_err.lRc != 0)
                {
                    error = true;
                    // Example: if the number write returns non-zero, Name through OurNumber are
                    // skipped, the returned ADK_ERROR is that result, and Failed_Field_Name is
                    // "Kundnummer".
                    failed_field_name = Number.Name;
                }
            }
            // Name
            if (error == false)
            {
                if (Name.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_NAME, Name.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Name.Name;
                }
            }
            // ShortName
            if ((error == false) && (branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000))
            {
                // For editions other than ADKI_ADMIN2000 this block is skipped entirely. A set
                // ShortName is then not written, and no failure is reported.
                if (ShortName.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_SHORT_NAME, ShortName.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = ShortName.Name;
                }
            }
            // MailingAddress
            if (error == false)
            {
                // The address, zipcode, city, country and telephone writes have no edition test.
                // Each runs whenever its field is set.
                if (MailingAddress.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_MAILING_ADDRESS, MailingAddress.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = MailingAddress.Name;
                }
            }
            // MailingAddress2
            if (error == false)
            {
                if (MailingAddress2.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_MAILING_ADDRESS2, MailingAddress2.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = MailingAddress2.Name;
                }
            }
            // VisitingAddress
            if (error == false)
            {
                if (VisitingAdress.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_VISITING_ADDRESS, VisitingAdress.Value);
            if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = VisitingAdress.Name;
                }
            }
            // Zipcode
            if (error == false)
            {
                if (Zipcode.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ZIPCODE, Zipcode.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Zipcode.Name;
                }
            }
            // City
            if (error == false)
            {
                if (City.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CITY, City.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = City.Name;
                }
            }
            // Country
            if (error == false)
            {
                if (Country.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_COUNTRY, Country.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Country.Name;
                }
            }
            // Telephone
            if (error == false)
            {
                if (Telephone.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_TELEPHONE, Telephone.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Telephone.Name;
                }
            }
            // Telephone2
            if (error == false)
            {
                if (Telephone2.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ALT_TELEPHONE2, Telephone2.Value);
                // Telephone2 goes through ADK_SUPPLIER_ALT_TELEPHONE2 here, the same argument
                // InsertAdkSupplier reads it from.
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Telephone2.Name;
                }
            }
            // Fax
            if (error == false)
            {
                if (Fax.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ALT_FAX, Fax.Value);
                // Fax is written through ADK_SUPPLIER_ALT_FAX, matching the read.
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Fax.Name;
                }
            }
            // Reference
            if (error == false)
            {
                if (Reference.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REFERENCE, Reference.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Reference.Name;
                }
            }
            // OurReference
            if (error == false)
            {
                if (OurReference.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OUR_REFERENCE, OurReference.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = OurReference.Name;
                }
            }
            // BGiro
            if (error == false)
            {
                if (BGiro.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BGIRO, BGiro.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = BGiro.Name;
                }
            }
            // PGiro
            if (error == false)
            {
                if (PGiro.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_PGIRO, PGiro.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = PGiro.Name;
                }
            }
            // OrganisationNumber
            if (error == false)
            {
                if (OrganisationNumber.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ORG_NO, OrganisationNumber.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = OrganisationNumber.Name;
                }
            }
            // CodeOfCurrency
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // The edition test is this block's own condition, and there is no mapping test. A
                // set CodeOfCurrency is silently not written for any other edition.
                if (CodeOfCurrency.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CURRENCY, CodeOfCurrency.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfCurrency.Name;
                }
            }
            // CodeOfLanguage
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (CodeOfLanguage.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_LANGUAGE, CodeOfLanguage.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfLanguage.Name;
                }
            }
            // CodeOfTermsOfDelivery
            if (error == false)
            {
                // The delivery and payment codes follow CodeOfLanguage as in InsertAdkSupplier.
                // CreditLimit, though, now comes after the remarks instead of before these codes,
                // so a failure stops at a different point in each direction.
                if (CodeOfTermsOfDelivery.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CONDITIONS_OF_DELIVERY, CodeOfTermsOfDelivery.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfDelivery.Name;
                }
            }
            // CodeOfTermsOfPayment
            if (error == false)
            {
                if (CodeOfTermsOfPayment.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_PAYMENT_TERMS, CodeOfTermsOfPayment.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfPayment.Name;
                }
            }
            // CodeOfWayOfDelivery
            if (error == false)
            {
                if (CodeOfWayOfDelivery.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_WAY_DELIVERY, CodeOfWayOfDelivery.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfWayOfDelivery.Name;
                }
            }
            // Remark1
            if (error == false)
            {
                if (Remark1.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REMARK1, Remark1.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Remark1.Name;
                }
            }
            // Remark2
            if (error == false)
            {
                if (Remark2.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_REMARK2, Remark2.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Remark2.Name;
                }
            }
            // CreditLimit
            if (error == false)
            {
                // ValueAdkDouble converts the stored text back to a double. The locale-formatted
                // text written by InsertAdkSupplier has to parse the same way for the round trip
                // to hold.
                if (CreditLimit.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CREDIT_LIMIT, CreditLimit.ValueAdkDouble);
                // CreditLimit has no edition test in either direction, so it is written for every
                // edition whenever it is set.
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CreditLimit.Name;
                }
            }
            // SortOrder
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_FORENING)))
            {
                // Same edition set as in InsertAdkSupplier: ADKI_FORENING is included and
                // ADKI_ADMIN500 is not.
                if (SortOrder.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_SORT_ORDER, SortOrder.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = SortOrder.Name;
                }
            }
            // EMail
            if (error == false)
            {
                if (EMail.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EMAIL, EMail.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = EMail.Name;
                }
            }
            // EANLoc
            if (error == false)
            {
                if (EANLoc.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EANLOC, EANLoc.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = EANLoc.Name;
                }
            }
            // CodeOfCountry
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // CodeOfCountry is written through ADK_SUPPLIER_COUNTRY_CODE. Country, written
                // earlier through ADK_SUPPLIER_COUNTRY, is a separate value.
                if (CodeOfCountry.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_COUNTRY_CODE, CodeOfCountry.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfCountry.Name;
                }
            }
            // CodeOfCentralBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (CodeOfCentralBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_CENTRALBANKCODE, CodeOfCentralBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfCentralBank.Name;
                }
            }
            // RecieverNumberOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // Written as a double through ValueAdkDouble. Text read in by InsertAdkSupplier,
                // such as "12345", comes back through that property.
                if (RecieverNumberOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_RECEIVERNO, RecieverNumberOfBank.ValueAdkDouble);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = RecieverNumberOfBank.Name;
                }
            }
            // SwiftAddress
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (SwiftAddress.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BIC, SwiftAddress.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = SwiftAddress.Name;
                }
            }
            // CodeOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (CodeOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKCODE, CodeOfBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfBank.Name;
                }
            }
            // NameOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (NameOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKNAME, NameOfBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = NameOfBank.Name;
                }
            }
            // AddressOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (AddressOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKADDRESS, AddressOfBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = AddressOfBank.Name;
                }
            }
            // ZipcodeOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (ZipcodeOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKZIP, ZipcodeOfBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = ZipcodeOfBank.Name;
                }
            }
            // CityOfBank
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (CityOfBank.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_BANKCOUNTRY, CityOfBank.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CityOfBank.Name;
                }
            }
            // PaymentAbroad
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // ValueAdkBool turns the stored text back into the kit's boolean form, which is
                // read in as an int.
                if (PaymentAbroad.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_ABROT, PaymentAbroad.ValueAdkBool);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = PaymentAbroad.Name;
                }
            }
            // CodeOfFeeForPaymentAbroad
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // The fee code goes back as a double through ValueAdkDouble, as it came in through
                // AdkGetDouble.
                if (CodeOfFeeForPaymentAbroad.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetDouble(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_BG_AVIFEECODEUTLAND, CodeOfFeeForPaymentAbroad.ValueAdkDouble);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfFeeForPaymentAbroad.Name;
                }
            }
            // WWW
            if (error == false)
            {
                if (WWW.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_WWW, WWW.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = WWW.Name;
                }
            }
            // Document
            if (error == false)
            {
                if (Document.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_DOCUMENT, Document.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = Document.Name;
                }
            }
            // OCRSupplier
            if (error == false)
            {
                // There is no edition test here either, so OCRSupplier is written for every
                // edition whenever it is set.
                if (OCRSupplier.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OCR_SUPPLIER, OCRSupplier.ValueAdkBool);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = OCRSupplier.Name;
                }
            }
            // CurrencyAccount
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                if (CurrencyAccount.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_CURRENCY_ACCOUNT, CurrencyAccount.ValueAdkBool);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = CurrencyAccount.Name;
                }
            }
            // EUPaymentSEKEUR
            if ((error == false) && ((branelia_program == AdkWrapper.Adk.ADKI_ADMIN2000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN1000) ||
                                     (branelia_program == AdkWrapper.Adk.ADKI_ADMIN500)))
            {
                // Unlike InsertAdkSupplier, this write is limited to ADKI_ADMIN2000,
                // ADKI_ADMIN1000 and ADKI_ADMIN500. For ADKI_FORENING, for example, a value read
                // earlier is not written back, and no failure is reported.
                if (EUPaymentSEKEUR.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetBool(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_EU_PAYMENT, EUPaymentSEKEUR.ValueAdkBool);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = EUPaymentSEKEUR.Name;
                }
            }
            // OurNumber
            if (error == false)
            {
                // OurNumber is the last write, whereas InsertAdkSupplier reads it right after
                // CodeOfLanguage. A failure anywhere earlier in this chain leaves it unwritten.
                if (OurNumber.IsSet)
                    adk_err = AdkWrapper.Adk.AdkSetStr(pData, AdkWrapper.Adk.ADK_ARG_SUPPLIER.ADK_SUPPLIER_OUR_CUSTOMER_NUMBER, OurNumber.Value);
                if (adk_err.lRc != 0)
                {
                    error = true;
                    failed_field_name = OurNumber.Name;
                }
            }
            // adk_err is the result of the last setter that ran. On failure it is the failing
            // write; otherwise it is the last successful write, or the lRc 0 set at the top when
            // no field was set for this edition.
            return adk_err;
        }

        /// <summary>
        /// Returns true when every field that is set on this record has the same Value in
        /// SupplierInfo. Fields unset here are ignored, even if SupplierInfo has them, so the test
        /// is one-sided. A.Compare(B) can be true while B.Compare(A) is false. Values are compared
        /// as ordinal strings, so "1500" and "1500.0" differ. An empty record matches anything. The
        /// check does not stop early, but once eq is false no later field can reset it.
        /// </summary>
        public bool Compare(ref BRANELIASupplierInfo SupplierInfo)
        {
            // Starts true, so a record with no set fields compares equal.
            bool eq = true;

            // Number
            if ((eq == true) && (Number.Value != SupplierInfo.Number.Value) && (Number.IsSet == true))
                eq = false;

            // Name
            if ((eq == true) && (Name.Value != SupplierInfo.Name.Value) && (Name.IsSet == true))
                eq = false;

            // ShortName
            if ((eq == true) && (ShortName.Value != SupplierInfo.ShortName.Value) && (ShortName.IsSet == true))
                eq = false;

            // MailingAddress
            if ((eq == true) && (MailingAddress.Value != SupplierInfo.MailingAddress.Value) && (MailingAddress.IsSet == true))
                eq = false;

            // MailingAddress2
            if ((eq == true) && (MailingAddress2.Value != SupplierInfo.MailingAddress2.Value) && (MailingAddress2.IsSet == true))
                eq = false;

            // VisitingAddress
            if ((eq == true) && (VisitingAdress.Value != SupplierInfo.VisitingAdress.Value) && (VisitingAdress.IsSet == true))
                eq = false;

            // Zipcode
            if ((eq == true) && (Zipcode.Value != SupplierInfo.Zipcode.Value) && (Zipcode.IsSet == true))
                eq = false;

            // City
            if ((eq == true) && (City.Value != SupplierInfo.City.Value) && (City.IsSet == true))
                eq = false;

            // Country
            if ((eq == true) && (Country.Value != SupplierInfo.Country.Value) && (Country.IsSet == true))
                eq = false;

            // Telephone
            if ((eq == true) && (Telephone.Value != SupplierInfo.Telephone.Value) && (Telephone.IsSet == true))
                eq = false;

            // Telephone2
            if ((eq == true) && (Telephone2.Value != SupplierInfo.Telephone2.Value) && (Telephone2.IsSet == true))
                eq = false;

            // Fax
            if ((eq == true) && (Fax.Value != SupplierInfo.Fax.Value) && (Fax.IsSet == true))
                eq = false;

            // Reference
            if ((eq == true) && (Reference.Value != SupplierInfo.Reference.Value) && (Reference.IsSet == true))
                eq = false;

            // OurReference
            if ((eq == true) && (OurReference.Value != SupplierInfo.OurReference.Value) && (OurReference.IsSet == true))
                eq = false;

            // BGiro
            if ((eq == true) && (BGiro.Value != SupplierInfo.BGiro.Value) && (BGiro.IsSet == true))
                eq = false;

            // PGiro
            if ((eq == true) && (PGiro.Value != SupplierInfo.PGiro.Value) && (PGiro.IsSet == true))
                eq = false;

            // OrganisationNumber
            if ((eq == true) && (OrganisationNumber.Value != SupplierInfo.OrganisationNumber.Value) && (OrganisationNumber.IsSet == true))
                eq = false;

            // CodeOfTermsOfDelivery
            if ((eq == true) && (CodeOfTermsOfDelivery.Value != SupplierInfo.CodeOfTermsOfDelivery.Value) && (CodeOfTermsOfDelivery.IsSet == true))
                eq = false;

            // CodeOfTermsOfPayment
            if ((eq == true) && (CodeOfTermsOfPayment.Value != SupplierInfo.CodeOfTermsOfPayment.Value) && (CodeOfTermsOfPayment.IsSet == true))
                eq = false;

            // CodeOfWayOfDelivery
            if ((eq == true) && (CodeOfWayOfDelivery.Value != SupplierInfo.CodeOfWayOfDelivery.Value) && (CodeOfWayOfDelivery.IsSet == true))
                eq = false;

            // CodeOfCurrency
            if ((eq == true) && (CodeOfCurrency.Value != SupplierInfo.CodeOfCurrency.Value) && (CodeOfCurrency.IsSet == true))
                eq = false;

            // CodeOfLanguage
            if ((eq == true) && (CodeOfLanguage.Value != SupplierInfo.CodeOfLanguage.Value) && (CodeOfLanguage.IsSet == true))
                eq = false;

            // Remark1
            if ((eq == true) && (Remark1.Value != SupplierInfo.Remark1.Value) && (Remark1.IsSet == true))
                eq = false;

            // Remark2
            if ((eq == true) && (Remark2.Value != SupplierInfo.Remark2.Value) && (Remark2.IsSet == true))
                eq = false;

            // CreditLimit
            if ((eq == true) && (CreditLimit.Value != SupplierInfo.CreditLimit.Value) && (CreditLimit.IsSet == true))
                eq = false;

            // SortOrder
            if ((eq == true) && (SortOrder.Value != SupplierInfo.SortOrder.Value) && (SortOrder.IsSet == true))
                eq = false;

            // EMail
            if ((eq == true) && (EMail.Value != SupplierInfo.EMail.Value) && (EMail.IsSet == true))
                eq = false;

            // EANLoc
            if ((eq == true) && (EANLoc.Value != SupplierInfo.EANLoc.Value) && (EANLoc.IsSet == true))
                eq = false;

            // CodeOfCountry
            if ((eq == true) && (CodeOfCountry.Value != SupplierInfo.CodeOfCountry.Value) && (CodeOfCountry.IsSet == true))
                eq = false;

            // OurNumber
            if ((eq == true) && (OurNumber.Value != SupplierInfo.OurNumber.Value) && (OurNumber.IsSet == true))
                eq = false;

            // CodeOfCentralBank
            if ((eq == true) && (CodeOfCentralBank.Value != SupplierInfo.CodeOfCentralBank.Value) && (CodeOfCentralBank.IsSet == true))
                eq = false;

            // RecieverNumberOfBank
            if ((eq == true) && (RecieverNumberOfBank.Value != SupplierInfo.RecieverNumberOfBank.Value) && (RecieverNumberOfBank.IsSet == true))
                eq = false;

            // SwiftAddress
            if ((eq == true) && (SwiftAddress.Value != SupplierInfo.SwiftAddress.Value) && (SwiftAddress.IsSet == true))
                eq = false;

            // CodeOfBank
            if ((eq == true) && (CodeOfBank.Value != SupplierInfo.CodeOfBank.Value) && (CodeOfBank.IsSet == true))
                eq = false;

            // NameOfBank
            if ((eq == true) && (NameOfBank.Value != SupplierInfo.NameOfBank.Value) && (NameOfBank.IsSet == true))
                eq = false;

            // AddressOfBank
            if ((eq == true) && (AddressOfBank.Value != SupplierInfo.AddressOfBank.Value) && (AddressOfBank.IsSet == true))
                eq = false;

            // ZipcodeOfBank
            if ((eq == true) && (ZipcodeOfBank.Value != SupplierInfo.ZipcodeOfBank.Value) && (ZipcodeOfBank.IsSet == true))
                eq = false;

            // CodeOfCountry
            if ((eq == true) && (CodeOfCountry.Value != SupplierInfo.CodeOfCountry.Value) && (CodeOfCountry.IsSet == true))
                eq = false;

            // CityOfBank
            if ((eq == true) && (CityOfBank.Value != SupplierInfo.CityOfBank.Value) && (CityOfBank.IsSet == true))
                eq = false;

            // PaymentAbroad
            if ((eq == true) && (PaymentAbroad.Value != SupplierInfo.PaymentAbroad.Value) && (PaymentAbroad.IsSet == true))
                eq = false;

            // CodeOfFeeForPaymentAbroad
            if ((eq == true) && (CodeOfFeeForPaymentAbroad.Value != SupplierInfo.CodeOfFeeForPaymentAbroad.Value) && (CodeOfFeeForPaymentAbroad.IsSet == true))
                eq = false;

            // WWW
            if ((eq == true) && (WWW.Value != SupplierInfo.WWW.Value) && (WWW.IsSet == true))
                eq = false;

            // Document
            if ((eq == true) && (Document.Value != SupplierInfo.Document.Value) && (Document.IsSet == true))
                eq = false;

            // OCRSupplier
            if ((eq == true) && (OCRSupplier.Value != SupplierInfo.OCRSupplier.Value) && (OCRSupplier.IsSet == true))
                eq = false;

            // CurrencyAccount
            if ((eq == true) && (CurrencyAccount.Value != SupplierInfo.CurrencyAccount.Value) && (CurrencyAccount.IsSet == true))
                eq = false;

            // EUPaymentSEKEUR
            if ((eq == true) && (EUPaymentSEKEUR.Value != SupplierInfo.EUPaymentSEKEUR.Value) && (EUPaymentSEKEUR.IsSet == true))
                eq = false;

            // Only Value is compared, never ColumnIndex, and no edition is considered. A field
            // that ToAdkSupplier would skip for the current edition can still make the result
            // false. Example: if only Name is set here, as "A", and SupplierInfo.Name.Value is
            // "a", the test finds them unequal and the result is false. A null SupplierInfo throws
            // at the first check, since eq is still true there.
            return eq;
        }

        /// <summary>
        /// Copies Value from SupplierInfo into every field that is unset here and set there. Fields
        /// already set here are kept, even when they differ. ColumnIndex is not copied, so a filled
        /// field keeps its own column index. SupplierInfo is not changed.
        /// </summary>
        public void Complete(ref BRANELIASupplierInfo SupplierInfo)
        {
            // Number
            if ((Number.IsSet == false) && (SupplierInfo.Number.IsSet == true))
                Number.Value = SupplierInfo.Number.Value;

            // Name
            if ((Name.IsSet == false) && (SupplierInfo.Name.IsSet == true))
                Name.Value = SupplierInfo.Name.Value;

            // ShortName
            if ((ShortName.IsSet == false) && (SupplierInfo.ShortName.IsSet == true))
                ShortName.Value = SupplierInfo.ShortName.Value;

            // MailingAddress
            if ((MailingAddress.IsSet == false) && (SupplierInfo.MailingAddress.IsSet == true))
                MailingAddress.Value = SupplierInfo.MailingAddress.Value;

            // MailingAddress2
            if ((MailingAddress2.IsSet == false) && (SupplierInfo.MailingAddress2.IsSet == true))
                MailingAddress2.Value = SupplierInfo.MailingAddress2.Value;

            // VisitingAddress
            if ((VisitingAdress.IsSet == false) && (SupplierInfo.VisitingAdress.IsSet == true))
                VisitingAdress.Value = SupplierInfo.VisitingAdress.Value;

            // Zipcode
            if ((Zipcode.IsSet == false) && (SupplierInfo.Zipcode.IsSet == true))
                Zipcode.Value = SupplierInfo.Zipcode.Value;

            // City
            if ((City.IsSet == false) && (SupplierInfo.City.IsSet == true))
                City.Value = SupplierInfo.City.Value;

            // Country
            if ((Country.IsSet == false) && (SupplierInfo.Country.IsSet == true))
                Country.Value = SupplierInfo.Country.Value;

            // Telephone
            if ((Telephone.IsSet == false) && (SupplierInfo.Telephone.IsSet == true))
                Telephone.Value = SupplierInfo.Telephone.Value;

            // Telephone2
            if ((Telephone2.IsSet == false) && (SupplierInfo.Telephone2.IsSet == true))
                Telephone2.Value = SupplierInfo.Telephone2.Value;

            // Fax
            if ((Fax.IsSet == false) && (SupplierInfo.Fax.IsSet == true))
                Fax.Value = SupplierInfo.Fax.Value;

            // Reference
            if ((Reference.IsSet == false) && (SupplierInfo.Reference.IsSet == true))
                Reference.Value = SupplierInfo.Reference.Value;

            // OurReference
            if ((OurReference.IsSet == false) && (SupplierInfo.OurReference.IsSet == true))
                OurReference.Value = SupplierInfo.OurReference.Value;

            // BGiro
            if ((BGiro.IsSet == false) && (SupplierInfo.BGiro.IsSet == true))
                BGiro.Value = SupplierInfo.BGiro.Value;

            // PGiro
            if ((PGiro.IsSet == false) && (SupplierInfo.PGiro.IsSet == true))
                PGiro.Value = SupplierInfo.PGiro.Value;

            // OrganisationNumber
            if ((OrganisationNumber.IsSet == false) && (SupplierInfo.OrganisationNumber.IsSet == true))
                OrganisationNumber.Value = SupplierInfo.OrganisationNumber.Value;

            // CodeOfTermsOfDelivery
            if ((CodeOfTermsOfDelivery.IsSet == false) && (SupplierInfo.CodeOfTermsOfDelivery.IsSet == true))
                CodeOfTermsOfDelivery.Value = SupplierInfo.CodeOfTermsOfDelivery.Value;

            // CodeOfTermsOfPayment
            if ((CodeOfTermsOfPayment.IsSet == false) && (SupplierInfo.CodeOfTermsOfPayment.IsSet == true))
                CodeOfTermsOfPayment.Value = SupplierInfo.CodeOfTermsOfPayment.Value;

            // CodeOfWayOfDelivery
            if ((CodeOfWayOfDelivery.IsSet == false) && (SupplierInfo.CodeOfWayOfDelivery.IsSet == true))
                CodeOfWayOfDelivery.Value = SupplierInfo.CodeOfWayOfDelivery.Value;

            // CodeOfCurrency
            if ((CodeOfCurrency.IsSet == false) && (SupplierInfo.CodeOfCurrency.IsSet == true))
                CodeOfCurrency.Value = SupplierInfo.CodeOfCurrency.Value;

            // CodeOfLanguage
            if ((CodeOfLanguage.IsSet == false) && (SupplierInfo.CodeOfLanguage.IsSet == true))
                CodeOfLanguage.Value = SupplierInfo.CodeOfLanguage.Value;

            // Remark1
            if ((Remark1.IsSet == false) && (SupplierInfo.Remark1.IsSet == true))
                Remark1.Value = SupplierInfo.Remark1.Value;

            // Remark2
            if ((Remark2.IsSet == false) && (SupplierInfo.Remark2.IsSet == true))
                Remark2.Value = SupplierInfo.Remark2.Value;

            // CreditLimit
            if ((CreditLimit.IsSet == false) && (SupplierInfo.CreditLimit.IsSet == true))
                CreditLimit.Value = SupplierInfo.CreditLimit.Value;

            // SortOrder
            if ((SortOrder.IsSet == false) && (SupplierInfo.SortOrder.IsSet == true))
                SortOrder.Value = SupplierInfo.SortOrder.Value;

            // EMail
            if ((EMail.IsSet == false) && (SupplierInfo.EMail.IsSet == true))
                EMail.Value = SupplierInfo.EMail.Value;

            // EANLoc
            if ((EANLoc.IsSet == false) && (SupplierInfo.EANLoc.IsSet == true))
                EANLoc.Value = SupplierInfo.EANLoc.Value;

            // CodeOfCountry
            if ((CodeOfCountry.IsSet == false) && (SupplierInfo.CodeOfCountry.IsSet == true))
                CodeOfCountry.Value = SupplierInfo.CodeOfCountry.Value;

            // OurNumber
            if ((OurNumber.IsSet == false) && (SupplierInfo.OurNumber.IsSet == true))
                OurNumber.Value = SupplierInfo.OurNumber.Value;
       
            // CodeOfCentralBank
            if ((CodeOfCentralBank.IsSet == false) && (SupplierInfo.CodeOfCentralBank.IsSet == true))
                CodeOfCentralBank.Value = SupplierInfo.CodeOfCentralBank.Value;

            // RecieverNumberOfBank
            if ((RecieverNumberOfBank.IsSet == false) && (SupplierInfo.RecieverNumberOfBank.IsSet == true))
                RecieverNumberOfBank.Value = SupplierInfo.RecieverNumberOfBank.Value;

            // CodeOfCountry
            if ((CodeOfCountry.IsSet == false) && (SupplierInfo.CodeOfCountry.IsSet == true))
                CodeOfCountry.Value = SupplierInfo.CodeOfCountry.Value;

            // SwiftAddress
            if ((SwiftAddress.IsSet == false) && (SupplierInfo.SwiftAddress.IsSet == true))
                SwiftAddress.Value = SupplierInfo.SwiftAddress.Value;

            // CodeOfBank
            if ((CodeOfBank.IsSet == false) && (SupplierInfo.CodeOfBank.IsSet == true))
                CodeOfBank.Value = SupplierInfo.CodeOfBank.Value;

            // NameOfBank
            if ((NameOfBank.IsSet == false) && (SupplierInfo.NameOfBank.IsSet == true))
                NameOfBank.Value = SupplierInfo.NameOfBank.Value;

            // AddressOfBank
            if ((AddressOfBank.IsSet == false) && (SupplierInfo.AddressOfBank.IsSet == true))
                AddressOfBank.Value = SupplierInfo.AddressOfBank.Value;

            // ZipcodeOfBank
            if ((ZipcodeOfBank.IsSet == false) && (SupplierInfo.ZipcodeOfBank.IsSet == true))
                ZipcodeOfBank.Value = SupplierInfo.ZipcodeOfBank.Value;

            // CityOfBank
            if ((CityOfBank.IsSet == false) && (SupplierInfo.CityOfBank.IsSet == true))
                CityOfBank.Value = SupplierInfo.CityOfBank.Value;

            // PaymentAbroad
            if ((PaymentAbroad.IsSet == false) && (SupplierInfo.PaymentAbroad.IsSet == true))
               PaymentAbroad.Value = SupplierInfo.PaymentAbroad.Value;

            // CodeOfFeeForPaymentAbroad
            if ((CodeOfFeeForPaymentAbroad.IsSet == false) && (SupplierInfo.CodeOfFeeForPaymentAbroad.IsSet == true))
                CodeOfFeeForPaymentAbroad.Value = SupplierInfo.CodeOfFeeForPaymentAbroad.Value;

            // CodeOfCountry
            if ((CodeOfCountry.IsSet == false) && (SupplierInfo.CodeOfCountry.IsSet == true))
                CodeOfCountry.Value = SupplierInfo.CodeOfCountry.Value;

            // WWW
            if ((WWW.IsSet == false) && (SupplierInfo.WWW.IsSet == true))
                WWW.Value = SupplierInfo.WWW.Value;

            // Document
            if ((Document.IsSet == false) && (SupplierInfo.Document.IsSet == true))
                Document.Value = SupplierInfo.Document.Value;

            // OCRSupplier
            if ((OCRSupplier.IsSet == false) && (SupplierInfo.OCRSupplier.IsSet == true))
                OCRSupplier.Value = SupplierInfo.OCRSupplier.Value;

            // CurrencyAccount
            if ((CurrencyAccount.IsSet == false) && (SupplierInfo.CurrencyAccount.IsSet == true))
                CurrencyAccount.Value = SupplierInfo.CurrencyAccount.Value;

            // EUPaymentSEKEUR
            if ((EUPaymentSEKEUR.IsSet == false) && (SupplierInfo.EUPaymentSEKEUR.IsSet == true))
                EUPaymentSEKEUR.Value = SupplierInfo.EUPaymentSEKEUR.Value;

        }
    }
}
