/*
 * Keeps one customer record as named text fields and copies it between those fields and the ADK
 * customer record identified by the integer pData. InsertAdkCustomer reads each mapped attribute
 * into its field, and ToAdkCustomer writes each set field back. Both walk the fields in one fixed
 * order, skip attributes the given edition lacks, and stop at the first call with a non-zero lRc,
 * naming that field in failed_field_name. Compare and Complete work only on Value text and IsSet
 * between two instances, without ADK calls or edition rules. Numbers and booleans are held as text
 * and converted at each crossing.
 */
using System.Collections.Generic;
using AdkWrapper;
using static AdkWrapper.Adk;

namespace Base.BRANELIA
{
    /// <summary>
    /// Every attribute is a public BRANELIAInfoField assigned in the constructor, and no method
    /// here reassigns one. The four methods address the fields by name, one block per field. Adding
    /// an attribute therefore means adding a declaration, a constructor line, an AddLast call and a
    /// block in each method that should handle it.
    /// </summary>
    public class BRANELIACustomerInfo : Base.BRANELIA.BRANELIABaseInfo
    {
        /// <summary>
        /// Number is handled first in every method. In InsertAdkCustomer and ToAdkCustomer, a
        /// failure on ADK_CUS_NUMBER stops the call before any other attribute is touched. Its key
        /// CUSTOMER_NUMBER is looked up on every InsertAdkCustomer call.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField Number;
        public Base.BRANELIA.BRANELIAInfoField Name;
        /// <summary>
        /// ShortName reaches the ADK only for the Multireg edition, in both directions. Compare and
        /// Complete still handle it for every edition, so a value set here takes part in a
        /// comparison even when ToAdkCustomer would never write it.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField ShortName;
        public Base.BRANELIA.BRANELIAInfoField MailingAddress;
        public Base.BRANELIA.BRANELIAInfoField MailingAddress2;
        /// <summary>
        /// The field is spelled VisitingAdress, while its mapping key is CUSTOMER_VISITING_ADDRESS
        /// and its attribute is ADK_CUS_VISITING_ADDRESS. Searching for the key text will not find
        /// the field name.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField VisitingAdress;
        public Base.BRANELIA.BRANELIAInfoField Zipcode;
        public Base.BRANELIA.BRANELIAInfoField City;
        public Base.BRANELIA.BRANELIAInfoField Country;
        public Base.BRANELIA.BRANELIAInfoField Telephone;
        public Base.BRANELIA.BRANELIAInfoField Telephone2;
        public Base.BRANELIA.BRANELIAInfoField Fax;
        /// <summary>
        /// The Delivery fields repeat the postal set with their own ADK attributes and mapping
        /// keys. No method copies values between the two groups, so each group is read, written,
        /// compared and completed on its own.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField DeliveryName;
        public Base.BRANELIA.BRANELIAInfoField DeliveryMailingAddress;
        public Base.BRANELIA.BRANELIAInfoField DeliveryMailingAddress2;
        public Base.BRANELIA.BRANELIAInfoField DeliveryVisitingAddress;
        public Base.BRANELIA.BRANELIAInfoField DeliveryZipcode;
        public Base.BRANELIA.BRANELIAInfoField DeliveryCity;
        public Base.BRANELIA.BRANELIAInfoField DeliveryCountry;
        public Base.BRANELIA.BRANELIAInfoField DeliveryTelephone;
        public Base.BRANELIA.BRANELIAInfoField DeliveryTelephone2;
        public Base.BRANELIA.BRANELIAInfoField DeliveryFax;
        public Base.BRANELIA.BRANELIAInfoField Reference;
        /// <summary>
        /// BGiro and PGiro are plain string attributes with no edition test. They are read through
        /// AdkGetStr and written through AdkSetStr, like the address fields.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField BGiro;
        public Base.BRANELIA.BRANELIAInfoField PGiro;
        public Base.BRANELIA.BRANELIAInfoField OrganisationNumber;
        public Base.BRANELIA.BRANELIAInfoField Category;
        /// <summary>
        /// District and Seller are handled by the ADK methods only when branelia_program is
        /// Multireg or Enterprise. For other editions they are never read or written, though
        /// Compare and Complete still include them.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField District;
        public Base.BRANELIA.BRANELIAInfoField Seller;
        public Base.BRANELIA.BRANELIAInfoField CodeOfTermsOfDelivery;
        public Base.BRANELIA.BRANELIAInfoField CodeOfTermsOfPayment;
        public Base.BRANELIA.BRANELIAInfoField CodeOfWayOfDelivery;
        /// <summary>
        /// Reminder begins a run of five boolean attributes with DemandFee, InterestInvoice,
        /// DispatchFee and CargoFee. They go through AdkGetBool and AdkSetBool and hold the ADK's
        /// int as text rather than as a bool.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField Reminder;
        public Base.BRANELIA.BRANELIAInfoField DemandFee;
        public Base.BRANELIA.BRANELIAInfoField InterestInvoice;
        public Base.BRANELIA.BRANELIAInfoField DispatchFee;
        public Base.BRANELIA.BRANELIAInfoField CargoFee;
        /// <summary>
        /// CodeOfCurrency and CodeOfLanguage are string attributes limited to Multireg, Enterprise
        /// and Starter in both ADK methods.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField CodeOfCurrency;
        public Base.BRANELIA.BRANELIAInfoField CodeOfLanguage;
        public Base.BRANELIA.BRANELIAInfoField DiscountAgreement; 
        /// <summary>
        /// A boolean attribute handled only for Multireg, like SummaryInvoice and AddressToBooking.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField NoteOfOutstandingOrders;
        public Base.BRANELIA.BRANELIAInfoField Export;
        public Base.BRANELIA.BRANELIAInfoField PriceList;
        /// <summary>
        /// InvoiceDiscount, RowDiscount and CreditLimit are the only attributes read with
        /// AdkGetDouble and written with AdkSetDouble. Their Value text comes from double.ToString,
        /// so its decimal separator follows the culture of the thread that did the read.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField InvoiceDiscount;
        public Base.BRANELIA.BRANELIAInfoField RowDiscount;
        public Base.BRANELIA.BRANELIAInfoField Remark1;
        public Base.BRANELIA.BRANELIAInfoField Remark2;
        public Base.BRANELIA.BRANELIAInfoField CreditLimit;
        /// <summary>
        /// SortOrder is a string attribute gated to Multireg, Enterprise and Invoice. It is the
        /// only gate that admits Invoice together with other editions.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField SortOrder;
        public Base.BRANELIA.BRANELIAInfoField VATNumber;
        public Base.BRANELIA.BRANELIAInfoField SummaryInvoice;
        public Base.BRANELIA.BRANELIAInfoField EUCustomer;
        public Base.BRANELIA.BRANELIAInfoField EMail;
        public Base.BRANELIA.BRANELIAInfoField DocumentPath;
        /// <summary>
        /// Dispatcher, EANLoc, DeliveryEANLoc, CodeOfCountry and DeliveryCodeOfCountry share the
        /// Multireg, Enterprise and Starter gate with the currency and language codes.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField Dispatcher;
        public Base.BRANELIA.BRANELIAInfoField EANLoc;
        public Base.BRANELIA.BRANELIAInfoField DeliveryEANLoc;
        public Base.BRANELIA.BRANELIAInfoField CodeOfCountry;
        public Base.BRANELIA.BRANELIAInfoField DeliveryCodeOfCountry;
        /// <summary>
        /// FirstName and Member are handled by the ADK methods only for the Invoice edition.
        /// FirstName is a string and Member a boolean.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField FirstName;
        public Base.BRANELIA.BRANELIAInfoField Member;
        /// <summary>
        /// Telephone3 and DeliveryTelephone3 have no edition test and are handled near the end of
        /// each method, after the Invoice-only fields.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField Telephone3;
        public Base.BRANELIA.BRANELIAInfoField DeliveryTelephone3;
        /// <summary>
        /// AddressToBooking is a Multireg-only boolean attribute, read and written like
        /// NoteOfOutstandingOrders.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField AddressToBooking;
        /// <summary>
        /// BuildService is the last field in every method and in InfoFields, and it has no edition
        /// test. When its ADK call fails, every other attribute has already been read or written.
        /// </summary>
        public Base.BRANELIA.BRANELIAInfoField BuildService;
        /// <summary>
        /// Name of the first field whose ADK read or write failed in the last InsertAdkCustomer or
        /// ToAdkCustomer call. It is empty if that call had no failure.
        /// </summary>
        protected string failed_field_name;
        /// <summary>
        /// Read-only view of failed_field_name. Both ADK methods reset it at their start, so it
        /// describes only the most recent of those calls. Compare and Complete never change it.
        /// </summary>
        public string Failed_Field_Name { get { return failed_field_name;} }
        
        /// <summary>
        /// Creates every field with its display name, which is the text reported through
        /// Failed_Field_Name on failure. The fields are then registered in InfoFields in
        /// declaration order.
        /// </summary>
        public BRANELIACustomerInfo()
        {
            // Each string becomes the field's Name, which failed_field_name receives when that
            // field's ADK call fails. For example, a failed read of ADK_CUS_NUMBER leaves
            // Failed_Field_Name as "Kundnummer".
            Number = new Base.BRANELIA.BRANELIAInfoField("Kundnummer");
            Name = new Base.BRANELIA.BRANELIAInfoField("Namn");
            ShortName = new Base.BRANELIA.BRANELIAInfoField("Kortnamn");
            MailingAddress = new Base.BRANELIA.BRANELIAInfoField("Postadress");
            MailingAddress2 = new Base.BRANELIA.BRANELIAInfoField("Postadress2");
            VisitingAdress = new Base.BRANELIA.BRANELIAInfoField("Besöksadress");
            Zipcode = new Base.BRANELIA.BRANELIAInfoField("Postkod");
            City = new Base.BRANELIA.BRANELIAInfoField("Postort");
            Country = new Base.BRANELIA.BRANELIAInfoField("Land");
            Telephone = new Base.BRANELIA.BRANELIAInfoField("Telefon");
            Telephone2 = new Base.BRANELIA.BRANELIAInfoField("Telefon2");
            Fax = new Base.BRANELIA.BRANELIAInfoField("Fax");
            // Each delivery field takes its postal twin's display name with " (Leverans)"
            // appended. For example, "Namn" becomes "Namn (Leverans)", so a failure report tells
            // the two address groups apart.
            DeliveryName = new Base.BRANELIA.BRANELIAInfoField("Namn (Leverans)");
            DeliveryMailingAddress = new Base.BRANELIA.BRANELIAInfoField("Postadress (Leverans)");
            DeliveryMailingAddress2 = new Base.BRANELIA.BRANELIAInfoField("Postadress2 (Leverans)");
            DeliveryVisitingAddress = new Base.BRANELIA.BRANELIAInfoField("Besöksadress (Leverans)");
            DeliveryZipcode = new Base.BRANELIA.BRANELIAInfoField("Postkod (Leverans)");
            DeliveryCity = new Base.BRANELIA.BRANELIAInfoField("Postort (Leverans)");
            DeliveryCountry = new Base.BRANELIA.BRANELIAInfoField("Land (Leverans)");
            DeliveryTelephone = new Base.BRANELIA.BRANELIAInfoField("Telefon (Leverans)");
            DeliveryTelephone2 = new Base.BRANELIA.BRANELIAInfoField("Telefon2 (Leverans)");
            DeliveryFax = new Base.BRANELIA.BRANELIAInfoField("Fax (Leverans)");
            Reference = new Base.BRANELIA.BRANELIAInfoField("Referens");
            BGiro = new Base.BRANELIA.BRANELIAInfoField("Bankgiro");
            PGiro = new Base.BRANELIA.BRANELIAInfoField("Plusgiro");
            OrganisationNumber = new Base.BRANELIA.BRANELIAInfoField("Organisationsnummer");
            Category = new Base.BRANELIA.BRANELIAInfoField("Kategori");
            District = new Base.BRANELIA.BRANELIAInfoField("Distrikt");
            Seller = new Base.BRANELIA.BRANELIAInfoField("Säljare");
            CodeOfTermsOfDelivery = new Base.BRANELIA.BRANELIAInfoField("Kod Leveransvilkor");
            CodeOfTermsOfPayment = new Base.BRANELIA.BRANELIAInfoField("Kod Betalningsvilkor");
            CodeOfWayOfDelivery = new Base.BRANELIA.BRANELIAInfoField("Kod Leveranssätt");
            // The boolean and double fields also get only a display name. Nothing passed here
            // tells a field which ADK type it holds; that is decided solely by which Adk call each
            // method makes for it.
            Reminder = new Base.BRANELIA.BRANELIAInfoField("Kravbrev");
            DemandFee = new Base.BRANELIA.BRANELIAInfoField("Kravavgift");
            InterestInvoice = new Base.BRANELIA.BRANELIAInfoField("Räntefaktureras");
            DispatchFee = new Base.BRANELIA.BRANELIAInfoField("Expeditionsavgift");
            CargoFee = new Base.BRANELIA.BRANELIAInfoField("Fraktavgift");
            CodeOfCurrency = new Base.BRANELIA.BRANELIAInfoField("Valutakod");
            CodeOfLanguage = new Base.BRANELIA.BRANELIAInfoField("Landskod");
            DiscountAgreement = new Base.BRANELIA.BRANELIAInfoField("Rabattavtal");
            NoteOfOutstandingOrders = new Base.BRANELIA.BRANELIAInfoField("Restnotering");
            Export = new Base.BRANELIA.BRANELIAInfoField("Export kund");
            PriceList = new Base.BRANELIA.BRANELIAInfoField("Prislista");
            InvoiceDiscount = new Base.BRANELIA.BRANELIAInfoField("Fakturarabatt");
            RowDiscount = new Base.BRANELIA.BRANELIAInfoField("Radrabatt");
            Remark1 = new Base.BRANELIA.BRANELIAInfoField("Anteckningsfält1");
            Remark2 = new Base.BRANELIA.BRANELIAInfoField("Anteckningsfält2");
            CreditLimit = new Base.BRANELIA.BRANELIAInfoField("Kreditgräns");
            SortOrder = new Base.BRANELIA.BRANELIAInfoField("Sorteringsordning");
            VATNumber = new Base.BRANELIA.BRANELIAInfoField("VAT-Nummer");
            SummaryInvoice = new Base.BRANELIA.BRANELIAInfoField("Samlingsfakturera");
            EUCustomer = new Base.BRANELIA.BRANELIAInfoField("EU Kund");
            EMail = new Base.BRANELIA.BRANELIAInfoField("E-Post");
            DocumentPath = new Base.BRANELIA.BRANELIAInfoField("Dokument");
            Dispatcher = new Base.BRANELIA.BRANELIAInfoField("Speditör");
            EANLoc = new Base.BRANELIA.BRANELIAInfoField("EAN-lokaliseringsnummer");
            DeliveryEANLoc = new Base.BRANELIA.BRANELIAInfoField("EAN-lokaliseringsnummer (Leverans)");
            CodeOfCountry = new Base.BRANELIA.BRANELIAInfoField("Landskod");
            DeliveryCodeOfCountry = new Base.BRANELIA.BRANELIAInfoField("Landskod (Leverans)");
            FirstName = new Base.BRANELIA.BRANELIAInfoField("Förnamn");
            Member = new Base.BRANELIA.BRANELIAInfoField("Medlem");
            Telephone3 = new Base.BRANELIA.BRANELIAInfoField("Telefon3");
            DeliveryTelephone3 = new Base.BRANELIA.BRANELIAInfoField("Telefon3 (Leverans)");
            AddressToBooking = new Base.BRANELIA.BRANELIAInfoField("Överför adress till beställning");
            // BuildService is created last. Every field must be constructed before the AddLast
            // calls below run, because AddLast receives whatever the field holds at that moment.
            BuildService = new Base.BRANELIA.BRANELIAInfoField("Byggtjänst");
            // A new instance therefore reports an empty Failed_Field_Name before any ADK call, the
            // same text seen after a call with no failure.
            failed_field_name = "";



            // The order fields are added to InfoFields is the order anything iterating InfoFields
            // will see. New fields should be appended here as well as declared and constructed
            // above.
            InfoFields.AddLast(Number);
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
            InfoFields.AddLast(DeliveryName);
            InfoFields.AddLast(DeliveryMailingAddress);
            InfoFields.AddLast(DeliveryMailingAddress2);
            InfoFields.AddLast(DeliveryVisitingAddress);
            InfoFields.AddLast(DeliveryZipcode);
            InfoFields.AddLast(DeliveryCity);
            InfoFields.AddLast(DeliveryCountry);
            InfoFields.AddLast(DeliveryTelephone);
            InfoFields.AddLast(DeliveryTelephone2);
            InfoFields.AddLast(DeliveryFax);
            InfoFields.AddLast(Reference);
            InfoFields.AddLast(BGiro);
            InfoFields.AddLast(PGiro);
            // Fields are added regardless of edition, so InfoFields holds all 65 fields even for
            // an edition whose ADK methods skip some of them.
            InfoFields.AddLast(OrganisationNumber);
            InfoFields.AddLast(Category);
            InfoFields.AddLast(District);
            InfoFields.AddLast(Seller);
            InfoFields.AddLast(CodeOfTermsOfDelivery);
            InfoFields.AddLast(CodeOfTermsOfPayment);
            InfoFields.AddLast(CodeOfWayOfDelivery);
            InfoFields.AddLast(Reminder);
            InfoFields.AddLast(DemandFee);
            InfoFields.AddLast(InterestInvoice);
            InfoFields.AddLast(DispatchFee);
            InfoFields.AddLast(CargoFee);
            InfoFields.AddLast(CodeOfCurrency);
            InfoFields.AddLast(CodeOfLanguage);
            InfoFields.AddLast(DiscountAgreement);
            InfoFields.AddLast(NoteOfOutstandingOrders);
            InfoFields.AddLast(Export);
            InfoFields.AddLast(PriceList);
            InfoFields.AddLast(InvoiceDiscount);
            InfoFields.AddLast(RowDiscount);
            InfoFields.AddLast(Remark1);
            InfoFields.AddLast(Remark2);
            InfoFields.AddLast(CreditLimit);
            InfoFields.AddLast(SortOrder);
            InfoFields.AddLast(VATNumber);
            InfoFields.AddLast(SummaryInvoice);
            InfoFields.AddLast(EUCustomer);
            InfoFields.AddLast(EMail);
            InfoFields.AddLast(DocumentPath);
            InfoFields.AddLast(Dispatcher);
            InfoFields.AddLast(EANLoc);
            InfoFields.AddLast(DeliveryEANLoc);
            InfoFields.AddLast(CodeOfCountry);
            InfoFields.AddLast(DeliveryCodeOfCountry);
            InfoFields.AddLast(FirstName);
            InfoFields.AddLast(Member);
            InfoFields.AddLast(Telephone3);
            InfoFields.AddLast(DeliveryTelephone3);
            InfoFields.AddLast(AddressToBooking);
            // Nothing ties this order to the order of the blocks in the methods below. They match
            // only because each is written out in the same sequence, so reordering one alone makes
            // iteration order and failure order differ.
            InfoFields.AddLast(BuildService);

        }

        /// <summary>
        /// Reads the customer record behind pData into the named fields, but only for fields the
        /// mapping marks as used. A mapping value of -1 means "not mapped" and the field is
        /// skipped; any other value is kept as the field's ColumnIndex. Every key read below must
        /// be present in field_mapping_list, because the SortedList indexer throws
        /// KeyNotFoundException for a missing key. Reading stops at the first ADK call whose lRc is
        /// non-zero: every later block is guarded by !error, so fields after the failing one keep
        /// whatever they held before the call.
        /// </summary>
        public AdkWrapper.Adk.ADK_ERROR InsertAdkCustomer(ref int pData, int branelia_program, SortedList<string, int> field_mapping_list)
        {
            // Shared by all string reads. Each AdkGetStr call assigns it through its out parameter
            // before it is stored, so text from one field is never stored into another.
            string str_field_value = "";
            // Shared by the three double reads: InvoiceDiscount, RowDiscount and CreditLimit.
            double double_field_value = 0.0;
            // Holds the int from each AdkGetBool call. It is turned into text with ToString before
            // it reaches a field.
            int bool_field_value = 0;
            // Becomes true at the first failed read. It is the first term of every later condition
            // and && stops there, so once it is set no mapping key is looked up and no ADK call is
            // made for the rest of the method.
            bool error = false;

            // Starts as a default ADK_ERROR. If no field is mapped, this default is what gets
            // returned. Otherwise the result of the last ADK call made is returned, which is the
            // failing one when a read fails.
            ADK_ERROR error_info = new ADK_ERROR();

            // Cleared on every call so a name left from an earlier failed read is never reported
            // for this one. It stays empty when every read succeeds.
            failed_field_name = "";

            // Term order matters: !error, and for gated fields the edition test, come before the
            // indexer. A key is therefore looked up only when its block can run. Number's key is
            // the one that is always read, because no earlier failure or edition test can skip it.
            if (!error && field_mapping_list["CUSTOMER_NUMBER"] != -1)
            {
                // pData is declared ref, but only its value is passed to the Adk calls and the
                // method never assigns it, so the caller's int is left as it was.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NUMBER, out str_field_value);
                // Only lRc decides success here. Any non-zero code, whatever its sign, counts as a
                // failure of this field.
                if (error_info.lRc == 0)
                {

                    // Value is replaced only after a successful read, so on failure Number keeps
                    // the text it held before this call.
                    Number.Value = str_field_value;

                    // ColumnIndex is set only after a successful read. A field that fails, or is
                    // unmapped, keeps its previous ColumnIndex.
                    Number.ColumnIndex = field_mapping_list["CUSTOMER_NUMBER"];
                }
                else
                {
                    // Once error is true every later block is skipped. error_info keeps this
                    // failing result and becomes the return value.
                    error = true;
                    // This is the constructor's display name, so a failure here makes
                    // Failed_Field_Name read "Kundnummer".
                    failed_field_name = Number.Name;
                }


            }

            // For ungated fields such as Name, the key is read on every call that gets this far.
            // CUSTOMER_NAME must exist unless an earlier read has already failed.
            if (!error && field_mapping_list["CUSTOMER_NAME"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NAME, out str_field_value);
                if (error_info.lRc == 0)
                {
                    // Example: with CUSTOMER_NAME mapped to 2 and a successful read, Name.Value
                    // takes the ADK text and Name.ColumnIndex becomes 2. With -1, neither changes.
                    Name.Value = str_field_value;
                
                    // The mapping is read again rather than reusing the value from the condition.
                    // Nothing in this method changes the list between the two lookups, so both
                    // give the same index.
                    Name.ColumnIndex = field_mapping_list["CUSTOMER_NAME"];

                }
                else
                {
                    error = true;
                    // After this, failed_field_name is "Namn" and the method returns the
                    // error_info from the failed AdkGetStr.
                    failed_field_name = Name.Name;
                }
            }


            // ShortName is read only for the Multireg edition. For other editions it is skipped
            // even when mapped, and that is not reported as an error.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg && field_mapping_list["CUSTOMER_SHORT_NAME"] != -1)
            {

                // The edition test comes before the lookup, so a call for any edition other than
                // Multireg never reads CUSTOMER_SHORT_NAME. The key may then be missing from the
                // list without an exception.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SHORT_NAME, out str_field_value);
                if (error_info.lRc == 0)
                {
                    ShortName.Value = str_field_value;
                
                    // For other editions this line is not reached, so ShortName keeps its earlier
                    // Value and ColumnIndex.
                    ShortName.ColumnIndex = field_mapping_list["CUSTOMER_SHORT_NAME"];

                }
                else
                {
                    error = true;
                    failed_field_name = ShortName.Name;
                }
            }


            // MailingAddress has no edition test and is read for every branelia_program value
            // whenever its key is not -1.
            if (!error && field_mapping_list["CUSTOMER_MAILING_ADDRESS"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MAILING_ADDRESS, out str_field_value);
                if (error_info.lRc == 0)
                {
                    // Empty text from a successful read is passed to Value like any other string,
                    // so it replaces the old Value.
                    MailingAddress.Value = str_field_value;

                    MailingAddress.ColumnIndex = field_mapping_list["CUSTOMER_MAILING_ADDRESS"];

                }
                else
                {
                    error = true;
                    failed_field_name = MailingAddress.Name;
                }
            }


            // MailingAddress2 has its own key, CUSTOMER_MAILING_ADDRESS2. The two address lines
            // can be mapped to different columns, or either can be left at -1 on its own.
            if (!error && field_mapping_list["CUSTOMER_MAILING_ADDRESS2"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MAILING_ADDRESS2, out str_field_value);
                if (error_info.lRc == 0)
                {
                    MailingAddress2.Value = str_field_value;

                    MailingAddress2.ColumnIndex = field_mapping_list["CUSTOMER_MAILING_ADDRESS2"];

                }
                else
                {
                    error = true;
                    failed_field_name = MailingAddress2.Name;
                }
            }


            // The lookup uses CUSTOMER_VISITING_ADDRESS. The field's own name, VisitingAdress,
            // plays no part in it.
            if (!error && field_mapping_list["CUSTOMER_VISITING_ADDRESS"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_VISITING_ADDRESS, out str_field_value);
                if (error_info.lRc == 0)
                {
                    VisitingAdress.Value = str_field_value;

                    // ColumnIndex records which mapped column the value came from, as given by the
                    // caller's list. The index is not checked against any range here.
                    VisitingAdress.ColumnIndex = field_mapping_list["CUSTOMER_VISITING_ADDRESS"];

                }
                else
                {
                    error = true;
                    failed_field_name = VisitingAdress.Name;
                }
            }


            // Zipcode is read through AdkGetStr, so the postal code stays text as the ADK returns
            // it and is never parsed as a number.
            if (!error && field_mapping_list["CUSTOMER_ZIPCODE"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ZIPCODE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Zipcode.Value = str_field_value;

                    // Example: mapped to 5, Zipcode.ColumnIndex becomes 5. Had the read failed,
                    // failed_field_name would be "Postkod" and City onward would not be read.
                    Zipcode.ColumnIndex = field_mapping_list["CUSTOMER_ZIPCODE"];

                }
                else
                {
                    error = true;
                    failed_field_name = Zipcode.Name;
                }
            }


            // City is read for every edition. A value of -1 for CUSTOMER_CITY skips it without
            // affecting the fields after it.
            if (!error && field_mapping_list["CUSTOMER_CITY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CITY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    City.Value = str_field_value;

                    City.ColumnIndex = field_mapping_list["CUSTOMER_CITY"];

                }
                else
                {
                    error = true;
                    failed_field_name = City.Name;
                }
            }


            // Country is read as a string through ADK_CUS_COUNTRY with no edition test.
            // CodeOfCountry is a separate attribute read much later, and only for Multireg,
            // Enterprise and Starter.
            if (!error && field_mapping_list["CUSTOMER_COUNTRY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_COUNTRY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Country.Value = str_field_value;

                    Country.ColumnIndex = field_mapping_list["CUSTOMER_COUNTRY"];

                }
                else
                {
                    error = true;
                    failed_field_name = Country.Name;
                }
            }


            // Telephone, Telephone2 and Fax follow one another with separate keys. A failure on
            // Telephone leaves Telephone2 and Fax unread even when they are mapped.
            if (!error && field_mapping_list["CUSTOMER_TELEPHONE"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Telephone.Value = str_field_value;

                    Telephone.ColumnIndex = field_mapping_list["CUSTOMER_TELEPHONE"];

                }
                else
                {
                    error = true;
                    failed_field_name = Telephone.Name;
                }
            }


            // Telephone2 is read only if Telephone was skipped or succeeded, because error is
            // tested first.
            if (!error && field_mapping_list["CUSTOMER_TELEPHONE2"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE2, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Telephone2.Value = str_field_value;

                    Telephone2.ColumnIndex = field_mapping_list["CUSTOMER_TELEPHONE2"];

                }
                else
                {
                    error = true;
                    failed_field_name = Telephone2.Name;
                }
            }


            // Fax is the last postal field. A failure here still leaves the whole delivery group
            // unread.
            if (!error && field_mapping_list["CUSTOMER_FAX"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_FAX, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Fax.Value = str_field_value;

                    Fax.ColumnIndex = field_mapping_list["CUSTOMER_FAX"];

                }
                else
                {
                    error = true;
                    failed_field_name = Fax.Name;
                }

            }


            // The delivery group starts here. It repeats the postal fields with the
            // ADK_CUS_DELIVERY_ attributes and CUSTOMER_DELIVERY_ keys.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_NAME"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_NAME, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryName.Value = str_field_value;

                    DeliveryName.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_NAME"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryName.Name;
                }
            }


            // The delivery mailing address is independent of MailingAddress. Mapping one and
            // setting the other to -1 reads only the mapped one.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_MAILING_ADDRESS"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_MAILING_ADDRESS, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryMailingAddress.Value = str_field_value;

                    DeliveryMailingAddress.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_MAILING_ADDRESS"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryMailingAddress.Name;
                }
            }


            // DeliveryMailingAddress2 has its own key and its own failure name, "Postadress2
            // (Leverans)".
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_MAILING_ADDRESS2"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_MAILING_ADDRESS2, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryMailingAddress2.Value = str_field_value;

                    DeliveryMailingAddress2.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_MAILING_ADDRESS2"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryMailingAddress2.Name;
                }
            }


            // Like every delivery field, it has no edition test and is read whenever its key is
            // not -1.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_VISITING_ADDRESS"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_VISITING_ADDRESS, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryVisitingAddress.Value = str_field_value;

                    DeliveryVisitingAddress.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_VISITING_ADDRESS"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryVisitingAddress.Name;
                }
            }


            // DeliveryZipcode is read as text, the same as Zipcode.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_ZIPCODE"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_ZIPCODE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryZipcode.Value = str_field_value;

                    DeliveryZipcode.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_ZIPCODE"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryZipcode.Name;
                }
            }


            // A failure on DeliveryCity stops the method before DeliveryCountry and every field
            // after it.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_CITY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_CITY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryCity.Value = str_field_value;

                    DeliveryCity.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_CITY"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryCity.Name;
                }
            }


            // DeliveryCountry is a string attribute. Its coded form, DeliveryCodeOfCountry, is
            // read much later and only for some editions.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_COUNTRY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_COUNTRY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryCountry.Value = str_field_value;

                    DeliveryCountry.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_COUNTRY"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryCountry.Name;
                }
            }


            // DeliveryTelephone and DeliveryTelephone2 are read here. DeliveryTelephone3 is read
            // near the end of the method, after Telephone3.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryTelephone.Value = str_field_value;

                    DeliveryTelephone.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryTelephone.Name;
                }
            }


            if (!error && field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE2"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE2, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryTelephone2.Value = str_field_value;

                    DeliveryTelephone2.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE2"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryTelephone2.Name;
                }
            }


            // DeliveryFax ends the block of delivery fields read in a row.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_FAX"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_FAX, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryFax.Value = str_field_value;

                    DeliveryFax.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_FAX"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryFax.Name;
                }
            }


            // Reference is an ungated string, so CUSTOMER_REFERENCE must exist whenever the reads
            // before it have not failed.
            if (!error && field_mapping_list["CUSTOMER_REFERENCE"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REFERENCE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Reference.Value = str_field_value;

                    Reference.ColumnIndex = field_mapping_list["CUSTOMER_REFERENCE"];

                }
                else
                {
                    error = true;
                    failed_field_name = Reference.Name;
                }
            }


            // BGiro and PGiro are read as strings, so any formatting the ADK returns is kept in
            // Value.
            if (!error && field_mapping_list["CUSTOMER_BGIRO"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_BGIRO, out str_field_value);
                if (error_info.lRc == 0)
                {
                    BGiro.Value = str_field_value;

                    BGiro.ColumnIndex = field_mapping_list["CUSTOMER_BGIRO"];

                }
                else
                {
                    error = true;
                    failed_field_name = BGiro.Name;
                }
            }


            // PGiro has its own key and failure name, "Plusgiro". Its read happens only after
            // BGiro succeeded or was skipped.
            if (!error && field_mapping_list["CUSTOMER_PGIRO"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_PGIRO, out str_field_value);
                if (error_info.lRc == 0)
                {
                    PGiro.Value = str_field_value;

                    PGiro.ColumnIndex = field_mapping_list["CUSTOMER_PGIRO"];

                }
                else
                {
                    error = true;
                    failed_field_name = PGiro.Name;
                }
            }


            // OrganisationNumber is read as text and kept exactly as returned.
            if (!error && field_mapping_list["CUSTOMER_ORGANISATION_NUMBER"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ORGANISATION_NUMBER, out str_field_value);
                if (error_info.lRc == 0)
                {
                    OrganisationNumber.Value = str_field_value;

                    OrganisationNumber.ColumnIndex = field_mapping_list["CUSTOMER_ORGANISATION_NUMBER"];

                }
                else
                {
                    error = true;
                    failed_field_name = OrganisationNumber.Name;
                }
            }


            // Category is the last ungated string before the edition-gated District and Seller.
            if (!error && field_mapping_list["CUSTOMER_CATEGORY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CATEGORY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Category.Value = str_field_value;

                    Category.ColumnIndex = field_mapping_list["CUSTOMER_CATEGORY"];

                }
                else
                {
                    error = true;
                    failed_field_name = Category.Name;
                }
            }


            // District and Seller exist only for Multireg and Enterprise. The same edition rule is
            // repeated in ToAdkCustomer, so the two methods must change together.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise) &&
                    field_mapping_list["CUSTOMER_DISTRICT"] != -1)
            {

                
                // For Invoice or Starter this call is never made, even when CUSTOMER_DISTRICT is
                // mapped, because the edition test fails before the key is read.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISTRICT, out str_field_value);
                if (error_info.lRc == 0)
                {
                    District.Value = str_field_value;

                    District.ColumnIndex = field_mapping_list["CUSTOMER_DISTRICT"];

                }
                else
                {
                    error = true;
                    failed_field_name = District.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise) &&
                    field_mapping_list["CUSTOMER_SELLER"] != -1)
            {

                // Seller uses the same Multireg-or-Enterprise test as District. Since the edition
                // term comes first, CUSTOMER_SELLER may be absent for other editions.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SELLER, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Seller.Value = str_field_value;

                    Seller.ColumnIndex = field_mapping_list["CUSTOMER_SELLER"];

                }
                else
                {
                    error = true;
                    failed_field_name = Seller.Name;
                }
            }


            // The three codes for delivery terms, payment terms and way of delivery have no
            // edition test and are read as strings.
            if (!error && field_mapping_list["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_TERMS_OF_DELIVERY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfTermsOfDelivery.Value = str_field_value;

                    CodeOfTermsOfDelivery.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfDelivery.Name;
                }
            }


            // CodeOfTermsOfPayment is read only after CodeOfTermsOfDelivery succeeded or was
            // skipped.
            if (!error && field_mapping_list["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_TERMS_OF_PAYMENT, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfTermsOfPayment.Value = str_field_value;

                    CodeOfTermsOfPayment.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfPayment.Name;
                }
            }


            // CodeOfWayOfDelivery is the last string read before the run of boolean attributes.
            if (!error && field_mapping_list["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_WAY_OF_DELIVERY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfWayOfDelivery.Value = str_field_value;

                    CodeOfWayOfDelivery.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfWayOfDelivery.Name;
                }
            }


            // Reminder is the first boolean read. Its key follows the same lookup rules as the
            // string keys.
            if (!error && field_mapping_list["CUSTOMER_REMINDER"] != -1)
            {

                // ADK booleans come back as an int. The stored Value is that int as text, for
                // example 1 becomes "1". Compare and Complete work on this text, not on a bool.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMINDER, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    // Example: an ADK value of 0 is stored as "0". A later Compare against a field
                    // holding "False" reports a difference, because only the texts are compared.
                    Reminder.Value = bool_field_value.ToString();

                    Reminder.ColumnIndex = field_mapping_list["CUSTOMER_REMINDER"];

                }
                else
                {
                    error = true;
                    failed_field_name = Reminder.Name;
                }
            }


            if (!error && field_mapping_list["CUSTOMER_DEMAND_FEE"] != -1)
            {

                
                // DemandFee uses the same shared bool_field_value. Its out assignment replaces
                // Reminder's value before it is stored.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DEMAND_FEE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    DemandFee.Value = bool_field_value.ToString();

                    DemandFee.ColumnIndex = field_mapping_list["CUSTOMER_DEMAND_FEE"];

                }
                else
                {
                    error = true;
                    failed_field_name = DemandFee.Name;
                }
            }


            if (!error && field_mapping_list["CUSTOMER_INTEREST_INVOICE"] != -1)
            {

                
                // InterestInvoice is stored as int text, like the other boolean fields.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_INTEREST_INVOICE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    InterestInvoice.Value = bool_field_value.ToString();

                    InterestInvoice.ColumnIndex = field_mapping_list["CUSTOMER_INTEREST_INVOICE"];

                }
                else
                {
                    error = true;
                    failed_field_name = InterestInvoice.Name;
                }
            }


            if (!error && field_mapping_list["CUSTOMER_DISPATCH_FEE"] != -1)
            {

                // DispatchFee is read only when every mapped field before it succeeded.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISPATCH_FEE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    DispatchFee.Value = bool_field_value.ToString();

                    DispatchFee.ColumnIndex = field_mapping_list["CUSTOMER_DISPATCH_FEE"];

                }
                else
                {
                    error = true;
                    failed_field_name = DispatchFee.Name;
                }
            }


            if (!error && field_mapping_list["CUSTOMER_CARGO_FEE"] != -1)
            {

                // CargoFee ends the run of five boolean reads. NoteOfOutstandingOrders, Export,
                // SummaryInvoice, EUCustomer, Member, AddressToBooking and BuildService are read
                // the same way further down.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CARGO_FEE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    CargoFee.Value = bool_field_value.ToString();

                    CargoFee.ColumnIndex = field_mapping_list["CUSTOMER_CARGO_FEE"];

                }
                else
                {
                    error = true;
                    failed_field_name = CargoFee.Name;
                }
            }


            // Currency, language, dispatcher, EAN and country-code fields apply to Multireg,
            // Enterprise and Starter. The list of editions must stay identical to the one in
            // ToAdkCustomer.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_CODE_OF_CURRENCY"] != -1)
            {

                // For Invoice this block is skipped and CUSTOMER_CODE_OF_CURRENCY is never looked
                // up.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_CURRENCY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfCurrency.Value = str_field_value;

                    CodeOfCurrency.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_CURRENCY"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfCurrency.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_CODE_OF_LANGUAGE"] != -1)
            {

                // CodeOfLanguage has the same three-edition gate as CodeOfCurrency, so both are
                // skipped together for Invoice.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_LANGUAGE, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfLanguage.Value = str_field_value;

                    CodeOfLanguage.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_LANGUAGE"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfLanguage.Name;
                }
            }


            // DiscountAgreement sits between gated blocks but has no edition test, so its key is
            // read for every edition.
            if (!error && field_mapping_list["CUSTOMER_DISCOUNT_AGREEMENT"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISCOUNT_AGREEMENT, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DiscountAgreement.Value = str_field_value;

                    DiscountAgreement.ColumnIndex = field_mapping_list["CUSTOMER_DISCOUNT_AGREEMENT"];

                }
                else
                {
                    error = true;
                    failed_field_name = DiscountAgreement.Name;
                }
            }


            // Multireg-only field, like ShortName, SummaryInvoice and AddressToBooking.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg && field_mapping_list["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"] != -1)
            {
                
                // Only Multireg reaches this read. For other editions the key is not looked up and
                // NoteOfOutstandingOrders keeps its previous state.
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NOTE_OF_OUTSTANDING_ORDERS, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    NoteOfOutstandingOrders.Value = bool_field_value.ToString();

                    NoteOfOutstandingOrders.ColumnIndex = field_mapping_list["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"];

                }
                else
                {
                    error = true;
                    failed_field_name = NoteOfOutstandingOrders.Name;
                }

            }


            // Export is an ungated boolean, stored as the int text from AdkGetBool.
            if (!error && field_mapping_list["CUSTOMER_EXPORT"] != -1)
            {

                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EXPORT, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    Export.Value = bool_field_value.ToString();

                    Export.ColumnIndex = field_mapping_list["CUSTOMER_EXPORT"];

                }
                else
                {
                    error = true;
                    failed_field_name = Export.Name;
                }
            }


            // PriceList is read as a string, not as a number.
            if (!error && field_mapping_list["CUSTOMER_PRICE_LIST"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_PRICE_LIST, out str_field_value);
                if (error_info.lRc == 0)
                {
                    PriceList.Value = str_field_value;

                    PriceList.ColumnIndex = field_mapping_list["CUSTOMER_PRICE_LIST"];

                }
                else
                {
                    error = true;
                    failed_field_name = PriceList.Name;
                }
            }


            // InvoiceDiscount is the first double read. double_field_value is stored only when lRc
            // is 0.
            if (!error && field_mapping_list["CUSTOMER_INVOICE_DISCOUNT"] != -1)
            {

                // double.ToString() uses the current culture. Under a Swedish culture, 12.5
                // becomes "12,5", so the text format of Value depends on the thread culture at
                // read time.
                error_info = Adk.AdkGetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_INVOICE_DISCOUNT, out double_field_value);
                if (error_info.lRc == 0)
                {
                    // Example: a discount of 10.0 is stored as "10", with no decimal part, because
                    // double.ToString drops trailing zeros.
                    InvoiceDiscount.Value = double_field_value.ToString();

                    InvoiceDiscount.ColumnIndex = field_mapping_list["CUSTOMER_INVOICE_DISCOUNT"];

                }
                else
                {
                    error = true;
                    failed_field_name = InvoiceDiscount.Name;
                }
            }


            // RowDiscount is read as a double, like InvoiceDiscount, so its text follows the same
            // culture rule.
            if (!error && field_mapping_list["CUSTOMER_ROW_DISCOUNT"] != -1)
            {

                error_info = Adk.AdkGetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ROW_DISCOUNT, out double_field_value);
                if (error_info.lRc == 0)
                {
                    // Example: 2.5 becomes "2.5" or "2,5" depending on the thread culture when
                    // this line runs.
                    RowDiscount.Value = double_field_value.ToString();

                    RowDiscount.ColumnIndex = field_mapping_list["CUSTOMER_ROW_DISCOUNT"];

                }
                else
                {
                    error = true;
                    failed_field_name = RowDiscount.Name;
                }
            }


            // Remark1 and Remark2 are separate string attributes with separate keys.
            if (!error && field_mapping_list["CUSTOMER_REMARK1"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMARK1, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Remark1.Value = str_field_value;

                    Remark1.ColumnIndex = field_mapping_list["CUSTOMER_REMARK1"];

                }
                else
                {
                    error = true;
                    failed_field_name = Remark1.Name;
                }
            }


            // Remark2 is read only after Remark1 succeeded or was skipped.
            if (!error && field_mapping_list["CUSTOMER_REMARK2"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMARK2, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Remark2.Value = str_field_value;

                    Remark2.ColumnIndex = field_mapping_list["CUSTOMER_REMARK2"];

                }
                else
                {
                    error = true;
                    failed_field_name = Remark2.Name;
                }
            }


            // CreditLimit is the third and last double read and shares the discounts'
            // culture-dependent text.
            if (!error && field_mapping_list["CUSTOMER_CREDIT_LIMIT"] != -1)
            {

                error_info = Adk.AdkGetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CREDIT_LIMIT, out double_field_value);
                if (error_info.lRc == 0)
                {
                    // Example: a limit of 5000 is stored as "5000". A limit of 0.5 becomes "0.5"
                    // or "0,5" depending on the culture in effect.
                    CreditLimit.Value = double_field_value.ToString();

                    CreditLimit.ColumnIndex = field_mapping_list["CUSTOMER_CREDIT_LIMIT"];

                }
                else
                {
                    error = true;
                    failed_field_name = CreditLimit.Name;
                }
            }


            // SortOrder follows a different edition set from the other gated fields: Multireg,
            // Enterprise and Invoice, with no Starter.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice) &&
                     field_mapping_list["CUSTOMER_SORT_ORDER"] != -1)
            {

                // For Starter this read is skipped, even though Starter is admitted by the
                // currency and EAN gates.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SORT_ORDER, out str_field_value);
                if (error_info.lRc == 0)
                {
                    SortOrder.Value = str_field_value;

                    SortOrder.ColumnIndex = field_mapping_list["CUSTOMER_SORT_ORDER"];

                }
                else
                {
                    error = true;
                    failed_field_name = SortOrder.Name;
                }
            }


            // VATNumber is an ungated string read for every edition.
            if (!error && field_mapping_list["CUSTOMER_VAT_NUMBER"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_VAT_NUMBER, out str_field_value);
                if (error_info.lRc == 0)
                {
                    VATNumber.Value = str_field_value;

                    VATNumber.ColumnIndex = field_mapping_list["CUSTOMER_VAT_NUMBER"];

                }
                else
                {
                    error = true;
                    failed_field_name = VATNumber.Name;
                }
            }


            // SummaryInvoice is read only for Multireg. The edition test comes before the key
            // lookup.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg && field_mapping_list["CUSTOMER_SUMMARY_INVOICE"] != -1)
            {
                
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SUMMARY_INVOICE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    SummaryInvoice.Value = bool_field_value.ToString();

                    SummaryInvoice.ColumnIndex = field_mapping_list["CUSTOMER_SUMMARY_INVOICE"];

                }
                else
                {
                    error = true;
                    failed_field_name = SummaryInvoice.Name;
                }

            }


            // EUCustomer is an ungated boolean, stored as int text.
            if (!error && field_mapping_list["CUSTOMER_EU_CUSTOMER"] != -1)
            {

                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EU_CUSTOMER, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    EUCustomer.Value = bool_field_value.ToString();

                    EUCustomer.ColumnIndex = field_mapping_list["CUSTOMER_EU_CUSTOMER"];

                }
                else
                {
                    error = true;
                    failed_field_name = EUCustomer.Name;
                }
            }


            // EMail is read as a plain string.
            if (!error && field_mapping_list["CUSTOMER_EMAIL"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EMAIL, out str_field_value);
                if (error_info.lRc == 0)
                {
                    EMail.Value = str_field_value;

                    EMail.ColumnIndex = field_mapping_list["CUSTOMER_EMAIL"];

                }
                else
                {
                    error = true;
                    failed_field_name = EMail.Name;
                }
            }


            // DocumentPath is read as a plain string with no edition test.
            if (!error && field_mapping_list["CUSTOMER_DOCUMENT_PATH"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DOCUMENT_PATH, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DocumentPath.Value = str_field_value;

                    DocumentPath.ColumnIndex = field_mapping_list["CUSTOMER_DOCUMENT_PATH"];

                }
                else
                {
                    error = true;
                    failed_field_name = DocumentPath.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_DISPATCHER"] != -1)
            {

                // Dispatcher is skipped for Invoice, and CUSTOMER_DISPATCHER is then never looked
                // up.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISPATCHER, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Dispatcher.Value = str_field_value;

                    Dispatcher.ColumnIndex = field_mapping_list["CUSTOMER_DISPATCHER"];

                }
                else
                {
                    error = true;
                    failed_field_name = Dispatcher.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_EANLOC"] != -1)
            {

                // EANLoc and DeliveryEANLoc are separate attributes with separate keys. Both are
                // gated to Multireg, Enterprise and Starter.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EANLOC, out str_field_value);
                if (error_info.lRc == 0)
                {
                    EANLoc.Value = str_field_value;

                    EANLoc.ColumnIndex = field_mapping_list["CUSTOMER_EANLOC"];

                }
                else
                {
                    error = true;
                    failed_field_name = EANLoc.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_DELIVERY_EANLOC"] != -1)
            {

                // DeliveryEANLoc's failure name is "EAN-lokaliseringsnummer (Leverans)".
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_EANLOC, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryEANLoc.Value = str_field_value;

                    DeliveryEANLoc.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_EANLOC"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryEANLoc.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_CODE_OF_COUNTRY"] != -1)
            {

                // CodeOfCountry is read under the same three-edition gate as CodeOfCurrency and
                // CodeOfLanguage.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_COUNTRY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    CodeOfCountry.Value = str_field_value;

                    CodeOfCountry.ColumnIndex = field_mapping_list["CUSTOMER_CODE_OF_COUNTRY"];

                }
                else
                {
                    error = true;
                    failed_field_name = CodeOfCountry.Name;
                }
            }


            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter) &&
                    field_mapping_list["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"] != -1)
            {

                // DeliveryCodeOfCountry is the last of the five consecutive three-edition blocks.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_CODE_OF_COUNTRY, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryCodeOfCountry.Value = str_field_value;

                    DeliveryCodeOfCountry.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryCodeOfCountry.Name;
                }
            }


            // FirstName and Member are read only for the Invoice edition.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice && field_mapping_list["CUSTOMER_FIRST_NAME"] != -1)
            {
                
                // This runs only for Invoice. The other editions do not look up
                // CUSTOMER_FIRST_NAME at all.
                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_FIRST_NAME, out str_field_value);
                if (error_info.lRc == 0)
                {
                    FirstName.Value = str_field_value;

                    FirstName.ColumnIndex = field_mapping_list["CUSTOMER_FIRST_NAME"];

                }
                else
                {
                    error = true;
                    failed_field_name = FirstName.Name;
                }

            }


            // Member is read only for Invoice and stored as int text.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice && field_mapping_list["CUSTOMER_MEMBER"] != -1)
            {
                
                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MEMBER, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    Member.Value = bool_field_value.ToString();

                    Member.ColumnIndex = field_mapping_list["CUSTOMER_MEMBER"];

                }
                else
                {
                    error = true;
                    failed_field_name = Member.Name;
                }

            }


            // Telephone3 has no edition test, so its key is read for every edition once the
            // earlier reads succeed.
            if (!error && field_mapping_list["CUSTOMER_TELEPHONE3"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE3, out str_field_value);
                if (error_info.lRc == 0)
                {
                    Telephone3.Value = str_field_value;

                    Telephone3.ColumnIndex = field_mapping_list["CUSTOMER_TELEPHONE3"];

                }
                else
                {
                    error = true;
                    failed_field_name = Telephone3.Name;
                }
            }


            // DeliveryTelephone3 is read after Telephone3, apart from the other delivery
            // telephones.
            if (!error && field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE3"] != -1)
            {

                error_info = Adk.AdkGetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE3, out str_field_value);
                if (error_info.lRc == 0)
                {
                    DeliveryTelephone3.Value = str_field_value;

                    DeliveryTelephone3.ColumnIndex = field_mapping_list["CUSTOMER_DELIVERY_TELEPHONE3"];

                }
                else
                {
                    error = true;
                    failed_field_name = DeliveryTelephone3.Name;
                }
            }


            // AddressToBooking is read only for Multireg. Its key may be absent for other
            // editions.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg && field_mapping_list["CUSTOMER_ADDRESS_TO_BOOKING"] != -1)
            {

                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ADDRESS_TO_BOOKING, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    AddressToBooking.Value = bool_field_value.ToString();

                    AddressToBooking.ColumnIndex = field_mapping_list["CUSTOMER_ADDRESS_TO_BOOKING"];

                }
                else
                {
                    error = true;
                    failed_field_name = AddressToBooking.Name;
                }
            }


            // This is the last read. When every mapped read succeeds and BuildService is mapped,
            // error_info holds this call's result with lRc 0.
            if (!error && field_mapping_list["CUSTOMER_BUILDSERVICE"] != -1)
            {

                error_info = Adk.AdkGetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_BUILDSERVICE, out bool_field_value);
                if (error_info.lRc == 0)
                {
                    // As with every boolean field, the stored text is the int from AdkGetBool.
                    BuildService.Value = bool_field_value.ToString();

                    BuildService.ColumnIndex = field_mapping_list["CUSTOMER_BUILDSERVICE"];

                }
                else
                {
                    error = true;
                    failed_field_name = BuildService.Name;
                }
            }

            // Returns lRc 0 when all mapped reads succeed. Callers should check Failed_Field_Name
            // to learn which field stopped the read.
            return error_info;
        }

        /// <summary>
        /// Writes every field with IsSet back into the ADK record at pData, following the same
        /// edition rules as InsertAdkCustomer. Unset fields are not written, so the record keeps
        /// its own values for them. The first failing write stops all later writes. Fields already
        /// written stay in the record.
        /// </summary>
        public ADK_ERROR ToAdkCustomer(ref int pData, int branelia_program)
        {
            // Holds the result of the most recent AdkSet call, or the start value when no call has
            // been made yet.
            ADK_ERROR adk_error_info = new ADK_ERROR();
            // lRc must start at 0. When a field is not set, no call replaces adk_error_info, so
            // the lRc != 0 checks that follow still see this success value or the last successful
            // call's value.
            adk_error_info.lRc = 0;

            // Set to true by the first non-zero lRc. Every later block tests it first and is
            // skipped.
            bool error = false;
            // Cleared so that a field name left from an earlier read or write is not reported for
            // this call.
            failed_field_name = "";

            // error was set to false just above, so this test always passes here.
            if (!error)
            {
                // Writing depends only on IsSet. The mapping list and ColumnIndex play no part in
                // this method.
                if (Number.IsSet)
                {
                    // The text is handed to AdkSetStr unchanged. pData is passed by value here, as
                    // in InsertAdkCustomer, and is never assigned.
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NUMBER, Number.Value);
                }

                // This check runs even when the field was skipped. It passes in that case only
                // because adk_error_info still holds a zero lRc from earlier.
                if (adk_error_info.lRc != 0)
                {
                    // Any non-zero lRc sets error at once. adk_error_info can therefore hold a
                    // non-zero lRc only in the block that then stops the method, so skipped fields
                    // never inherit a failure.
                    error = true;
                    // Example: if AdkSetStr rejects Number, Failed_Field_Name becomes "Kundnummer"
                    // and no other attribute is written.
                    failed_field_name = Number.Name;
                }
            }


            if (!error)
            {
                // Name is written before ShortName and the addresses. A failure on a later field
                // still leaves Number and Name written.
                if (Name.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NAME, Name.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Name.Name;
                }
            }

            // For editions other than Multireg this block is skipped entirely. A set ShortName is
            // then not written and no error is reported.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg)
            {
                if (ShortName.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SHORT_NAME, ShortName.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = ShortName.Name;
                }
            }


            // MailingAddress has no edition test and is written whenever it is set.
            if (!error)
            { 
                if (MailingAddress.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MAILING_ADDRESS, MailingAddress.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = MailingAddress.Name;
                }
            }


            // MailingAddress2 is written on its own. An unset MailingAddress does not stop it.
            if (!error)
            { 
                if (MailingAddress2.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MAILING_ADDRESS2, MailingAddress2.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = MailingAddress2.Name;
                }
            }


            // The attribute written is ADK_CUS_VISITING_ADDRESS, whatever the field's spelling.
            if (!error)
            {
                if (VisitingAdress.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_VISITING_ADDRESS, VisitingAdress.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = VisitingAdress.Name;
                }
            }


            // Zipcode's text goes to the ADK as a string, exactly as stored.
            if (!error)
            {
                if (Zipcode.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ZIPCODE, Zipcode.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Zipcode.Name;
                }
            }


            // Example: with City set and Zipcode unset, Zipcode's block makes no call and its
            // check sees the lRc from the earlier successful write. City is then written normally.
            if (!error)
            {
                if (City.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CITY, City.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = City.Name;
                }
            }


            // Country is written for every edition. CodeOfCountry is handled separately and only
            // for three editions.
            if (!error)
            {
                if (Country.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_COUNTRY, Country.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Country.Name;
                }
            }


            // Telephone, Telephone2 and Fax are written in that order. A failure on one leaves the
            // rest unwritten.
            if (!error)
            {
                if (Telephone.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE, Telephone.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Telephone.Name;
                }
            }


            // Telephone2 is written only if everything before it succeeded or was unset.
            if (!error)
            {
                if (Telephone2.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE2, Telephone2.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Telephone2.Name;
                }
            }


            // Fax is the last postal field written.
            if (!error)
            {
                if (Fax.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_FAX, Fax.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Fax.Name;
                }

            }


            // The delivery fields are written in the same order they are read, so a failure names
            // the same field either way.
            if (!error)
            {
                if (DeliveryName.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_NAME, DeliveryName.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryName.Name;
                }
            }


            // DeliveryMailingAddress goes to its own attribute. It is never filled from
            // MailingAddress here.
            if (!error)
            {
                if (DeliveryMailingAddress.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_MAILING_ADDRESS, DeliveryMailingAddress.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryMailingAddress.Name;
                }
            }


            // DeliveryMailingAddress2 is written only when set.
            if (!error)
            {
                if (DeliveryMailingAddress2.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_MAILING_ADDRESS2, DeliveryMailingAddress2.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryMailingAddress2.Name;
                }
            }


            // DeliveryVisitingAddress has no edition test.
            if (!error)
            {
                if (DeliveryVisitingAddress.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_VISITING_ADDRESS, DeliveryVisitingAddress.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryVisitingAddress.Name;
                }
            }


            // DeliveryZipcode is written as text.
            if (!error)
            {
                if (DeliveryZipcode.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_ZIPCODE, DeliveryZipcode.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryZipcode.Name;
                }
            }


            // A failure here leaves DeliveryCountry and every later field unwritten, while the
            // fields before stay written.
            if (!error)
            {
                if (DeliveryCity.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_CITY, DeliveryCity.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryCity.Name;
                }
            }


            // DeliveryCountry is written as a string. Its coded counterpart is written later for
            // three editions.
            if (!error)
            {
                if (DeliveryCountry.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_COUNTRY, DeliveryCountry.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryCountry.Name;
                }
            }


            // DeliveryTelephone and DeliveryTelephone2 are written here. DeliveryTelephone3 is
            // written near the end.
            if (!error)
            {
                if (DeliveryTelephone.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE, DeliveryTelephone.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryTelephone.Name;
                }
            }


            // DeliveryTelephone2 is written only when set.
            if (!error)
            {
                if (DeliveryTelephone2.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE2, DeliveryTelephone2.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryTelephone2.Name;
                }
            }


            // DeliveryFax ends the delivery fields written in a row.
            if (!error)
            {
                if (DeliveryFax.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_FAX, DeliveryFax.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryFax.Name;
                }
            }


            // Reference is an ungated string write.
            if (!error)
            {
                if (Reference.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REFERENCE, Reference.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Reference.Name;
                }
            }


            // BGiro and PGiro are written as strings, in that order.
            if (!error)
            {
                if (BGiro.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_BGIRO, BGiro.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = BGiro.Name;
                }
            }


            // PGiro is written after BGiro. A BGiro failure names "Bankgiro" and leaves PGiro
            // unwritten.
            if (!error)
            {
                if (PGiro.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_PGIRO, PGiro.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = PGiro.Name;
                }
            }


            // OrganisationNumber is written as stored text.
            if (!error)
            {
                if (OrganisationNumber.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ORGANISATION_NUMBER, OrganisationNumber.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = OrganisationNumber.Name;
                }
            }


            // Category is the last ungated string before District and Seller.
            if (!error)
            {
                if (Category.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CATEGORY, Category.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Category.Name;
                }
            }


            // This is the same Multireg-or-Enterprise rule as the read of District. For other
            // editions a set District stays unwritten.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise))
            {
                if (District.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISTRICT, District.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = District.Name;
                }
            }


            // Seller follows District under the same edition rule.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise))
            {
                if (Seller.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SELLER, Seller.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Seller.Name;
                }
            }


            // The three code fields for terms and way of delivery are ungated strings.
            if (!error)
            {
                if (CodeOfTermsOfDelivery.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_TERMS_OF_DELIVERY, CodeOfTermsOfDelivery.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfDelivery.Name;
                }
            }


            // CodeOfTermsOfPayment is written only after CodeOfTermsOfDelivery succeeded or was
            // unset.
            if (!error)
            {
                if (CodeOfTermsOfPayment.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_TERMS_OF_PAYMENT, CodeOfTermsOfPayment.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfTermsOfPayment.Name;
                }
            }


            // CodeOfWayOfDelivery is the last string before the boolean run.
            if (!error)
            {
                if (CodeOfWayOfDelivery.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_WAY_OF_DELIVERY, CodeOfWayOfDelivery.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfWayOfDelivery.Name;
                }
            }


            // Reminder begins the five boolean writes. Each uses ValueAdkBool rather than Value.
            if (!error)
            {
                if (Reminder.IsSet)
                {
                    // ValueAdkBool converts the stored text back to the ADK's int boolean. Value
                    // must therefore hold text that this conversion accepts, such as the "0"/"1"
                    // written by InsertAdkCustomer.
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMINDER, Reminder.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Reminder.Name;
                }
            }


            // DemandFee is written through AdkSetBool when set.
            if (!error)
            {
                if (DemandFee.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DEMAND_FEE, DemandFee.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DemandFee.Name;
                }
            }


            // InterestInvoice is written through AdkSetBool when set.
            if (!error)
            {
                if (InterestInvoice.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_INTEREST_INVOICE, InterestInvoice.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = InterestInvoice.Name;
                }
            }


            // DispatchFee is written only if every earlier set field was written without error.
            if (!error)
            {
                if (DispatchFee.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISPATCH_FEE, DispatchFee.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DispatchFee.Name;
                }
            }


            // CargoFee is the last of the five consecutive boolean writes.
            if (!error)
            {
                if (CargoFee.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CARGO_FEE, CargoFee.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CargoFee.Name;
                }
            }


            // For Invoice this block is skipped, so a set CodeOfCurrency is not written for that
            // edition.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (CodeOfCurrency.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_CURRENCY, CodeOfCurrency.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfCurrency.Name;
                }
            }


            // CodeOfLanguage shares the three-edition gate with CodeOfCurrency.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (CodeOfLanguage.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_LANGUAGE, CodeOfLanguage.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfLanguage.Name;
                }
            }


            // DiscountAgreement has no edition test.
            if (!error)
            {
                if (DiscountAgreement.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISCOUNT_AGREEMENT, DiscountAgreement.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DiscountAgreement.Name;
                }
            }


            // NoteOfOutstandingOrders is written only for Multireg.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg)
            {
                if (NoteOfOutstandingOrders.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_NOTE_OF_OUTSTANDING_ORDERS, NoteOfOutstandingOrders.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = NoteOfOutstandingOrders.Name;
                }
            }


            // Export is an ungated boolean write.
            if (!error)
            {
                if (Export.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EXPORT, Export.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Export.Name;
                }
            }


            // PriceList is written as a string.
            if (!error)
            {
                if (PriceList.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_PRICE_LIST, PriceList.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = PriceList.Name;
                }
            }


            // InvoiceDiscount is the first of three double writes, each using ValueAdkDouble.
            if (!error)
            {
                if (InvoiceDiscount.IsSet)
                {
                    // ValueAdkDouble parses the stored text. Text produced under one culture (for
                    // example "12,5") needs the matching culture when written back.
                    adk_error_info = Adk.AdkSetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_INVOICE_DISCOUNT, InvoiceDiscount.ValueAdkDouble);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = InvoiceDiscount.Name;
                }
            }


            // RowDiscount goes through ValueAdkDouble like InvoiceDiscount, so the same culture
            // rule applies to its text.
            if (!error)
            {
                if (RowDiscount.IsSet)
                {
                    adk_error_info = Adk.AdkSetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ROW_DISCOUNT, RowDiscount.ValueAdkDouble);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = RowDiscount.Name;
                }
            }


            // Remark1 and Remark2 are separate string writes.
            if (!error)
            {
                if (Remark1.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMARK1, Remark1.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Remark1.Name;
                }
            }


            // Remark2 is written only when set and only if nothing before it failed.
            if (!error)
            {
                if (Remark2.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_REMARK2, Remark2.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Remark2.Name;
                }
            }


            // CreditLimit is the last double write, using ValueAdkDouble.
            if (!error)
            {
                if (CreditLimit.IsSet)
                {
                    adk_error_info = Adk.AdkSetDouble(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CREDIT_LIMIT, CreditLimit.ValueAdkDouble);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CreditLimit.Name;
                }
            }


            // SortOrder is written for Multireg, Enterprise and Invoice, but not for Starter.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice))
            {
                if (SortOrder.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SORT_ORDER, SortOrder.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = SortOrder.Name;
                }
            }


            // VATNumber is an ungated string write.
            if (!error)
            {
                if (VATNumber.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_VAT_NUMBER, VATNumber.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = VATNumber.Name;
                }
            }


            // SummaryInvoice is written only for Multireg.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg)
            {
                if (SummaryInvoice.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_SUMMARY_INVOICE, SummaryInvoice.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = SummaryInvoice.Name;
                }
            }


            // EUCustomer is an ungated boolean write.
            if (!error)
            {
                if (EUCustomer.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EU_CUSTOMER, EUCustomer.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = EUCustomer.Name;
                }
            }


            // EMail is written as a plain string.
            if (!error)
            {
                if (EMail.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EMAIL, EMail.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = EMail.Name;
                }
            }


            // DocumentPath is written as a plain string.
            if (!error)
            {
                if (DocumentPath.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DOCUMENT_PATH, DocumentPath.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DocumentPath.Name;
                }
            }


            // Dispatcher uses the Multireg, Enterprise and Starter gate.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (Dispatcher.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DISPATCHER, Dispatcher.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Dispatcher.Name;
                }
            }


            // EANLoc is written under the same three-edition gate.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (EANLoc.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_EANLOC, EANLoc.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = EANLoc.Name;
                }
            }


            // DeliveryEANLoc is written under the same three-edition gate.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (DeliveryEANLoc.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_EANLOC, DeliveryEANLoc.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryEANLoc.Name;
                }
            }

            // CodeOfCountry is written under the same three-edition gate.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (CodeOfCountry.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_CODE_OF_COUNTRY, CodeOfCountry.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = CodeOfCountry.Name;
                }
            }


            // DeliveryCodeOfCountry closes the three-edition blocks.
            if (!error && (branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Enterprise || branelia_program == (int)BRANELIAProgram.BRANELIAProode_Starter))
            {
                if (DeliveryCodeOfCountry.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_CODE_OF_COUNTRY, DeliveryCodeOfCountry.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryCodeOfCountry.Name;
                }
            }


            // FirstName is written only for Invoice.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice)
            {
                if (FirstName.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_FIRST_NAME, FirstName.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = FirstName.Name;
                }
            }


            // Member is written only for Invoice, through ValueAdkBool.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProode_Invoice)
            {
                if (Member.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_MEMBER, Member.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = Member.Name;
                }
            }


            // Telephone3 has no edition test and is written whenever it is set.
            if (!error)
            {
                if (Telephone3.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_TELEPHONE3, Telephone3.Value);
                }

                if (adk_error_info.lRc != 0 && !error)
                {
                    error = true;
                    failed_field_name = Telephone3.Name;
                }
            }


            // DeliveryTelephone3 is written after Telephone3.
            if (!error)
            {
                if (DeliveryTelephone3.IsSet)
                {
                    adk_error_info = Adk.AdkSetStr(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_DELIVERY_TELEPHONE3, DeliveryTelephone3.Value);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = DeliveryTelephone3.Name;
                }
            }


            // AddressToBooking is written only for Multireg.
            if (!error && branelia_program == (int)BRANELIAProgram.BRANELIAProgram_Multireg)
            {
                if (AddressToBooking.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_ADDRESS_TO_BOOKING, AddressToBooking.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = AddressToBooking.Name;
                }
            }


            // This is the last write. If every set field before it succeeded, its result, or the
            // earlier zero lRc when it is unset, is returned.
            if (!error)
            {
                if (BuildService.IsSet)
                {
                    adk_error_info = Adk.AdkSetBool(pData, (int)ADK_ATRCUSTOMER.ADK_CUS_BUILDSERVICE, BuildService.ValueAdkBool);
                }

                if (adk_error_info.lRc != 0)
                {
                    error = true;
                    failed_field_name = BuildService.Name;
                }
            }

            // On success this is the last ADK call's result, or the initial lRc 0 if nothing was
            // set. On failure it is the failing call's result, and Failed_Field_Name names the
            // field.
            return adk_error_info;
        }

        /// <summary>
        /// Returns true when every field that is set on this instance has the same Value text in
        /// CustomerInfo. Fields unset here are ignored, so the test is one-sided: a.Compare(b) can
        /// be true while b.Compare(a) is false. Comparison is exact string equality, so "1,0" and
        /// "1" differ. ColumnIndex is not compared. The ref parameter is only read.
        /// </summary>
        public bool Compare(ref BRANELIACustomerInfo CustomerInfo)
        {
            // Starts true, so an instance with no set field compares equal to any other. A null
            // CustomerInfo throws NullReferenceException at the first check, because
            // CustomerInfo.Number is read before anything else.
            bool equal = true;

            // Once equal is false, the remaining checks short-circuit on it. The result is the
            // same whether or not later fields match.
            if (equal && CustomerInfo.Number.Value != Number.Value && Number.IsSet)
            {
                // Example: Number set here to "100" and CustomerInfo.Number holding "0100" makes
                // equal false, because text is compared, not numbers.
                equal = false;
            }

            // Name is compared only when set here. CustomerInfo's IsSet is not consulted.
            if (equal && CustomerInfo.Name.Value != Name.Value && Name.IsSet)
            {
                equal = false;
            }

            // There is no edition test, so a set ShortName is compared even for editions that
            // never write it.
            if (equal && CustomerInfo.ShortName.Value != ShortName.Value && ShortName.IsSet)
            {
                equal = false;
            }

            // MailingAddress is compared by exact text, including case and spaces.
            if (equal && CustomerInfo.MailingAddress.Value != MailingAddress.Value && MailingAddress.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.MailingAddress2.Value != MailingAddress2.Value && MailingAddress2.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.VisitingAdress.Value != VisitingAdress.Value && VisitingAdress.IsSet)
            {
                equal = false;
            }

            // Zipcode text such as "123 45" differs from "12345".
            if (equal && CustomerInfo.Zipcode.Value != Zipcode.Value && Zipcode.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.City.Value != City.Value && City.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Country.Value != Country.Value && Country.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Telephone.Value != Telephone.Value && Telephone.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Telephone2.Value != Telephone2.Value && Telephone2.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Fax.Value != Fax.Value && Fax.IsSet)
            {
                equal = false;
            }

            // Delivery fields are compared only with their own counterparts in CustomerInfo.
            if (equal && CustomerInfo.DeliveryName.Value != DeliveryName.Value && DeliveryName.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryMailingAddress.Value != DeliveryMailingAddress.Value && DeliveryMailingAddress.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryMailingAddress2.Value != DeliveryMailingAddress2.Value && DeliveryMailingAddress2.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryVisitingAddress.Value != DeliveryVisitingAddress.Value && DeliveryVisitingAddress.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryZipcode.Value != DeliveryZipcode.Value && DeliveryZipcode.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryCity.Value != DeliveryCity.Value && DeliveryCity.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryCountry.Value != DeliveryCountry.Value && DeliveryCountry.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryTelephone.Value != DeliveryTelephone.Value && DeliveryTelephone.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryTelephone2.Value != DeliveryTelephone2.Value && DeliveryTelephone2.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryFax.Value != DeliveryFax.Value && DeliveryFax.IsSet)
            {
                equal = false;
            }

            // Reference is compared only when set here.
            if (equal && CustomerInfo.Reference.Value != Reference.Value && Reference.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.BGiro.Value != BGiro.Value && BGiro.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.PGiro.Value != PGiro.Value && PGiro.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.OrganisationNumber.Value != OrganisationNumber.Value && OrganisationNumber.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Category.Value != Category.Value && Category.IsSet)
            {
                equal = false;
            }

            // District is compared for every edition, unlike the edition-gated ADK methods.
            if (equal && CustomerInfo.District.Value != District.Value && District.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Seller.Value != Seller.Value && Seller.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CodeOfTermsOfDelivery.Value != CodeOfTermsOfDelivery.Value && CodeOfTermsOfDelivery.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CodeOfTermsOfPayment.Value != CodeOfTermsOfPayment.Value && CodeOfTermsOfPayment.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CodeOfWayOfDelivery.Value != CodeOfWayOfDelivery.Value && CodeOfWayOfDelivery.IsSet)
            {
                equal = false;
            }

            // Booleans compare as text, so "1" against "1" is equal, while "1" against "True" is
            // not.
            if (equal && CustomerInfo.Reminder.Value != Reminder.Value && Reminder.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DemandFee.Value != DemandFee.Value && DemandFee.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.InterestInvoice.Value != InterestInvoice.Value && InterestInvoice.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DispatchFee.Value != DispatchFee.Value && DispatchFee.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CargoFee.Value != CargoFee.Value && CargoFee.IsSet)
            {
                equal = false;
            }

            // CodeOfCurrency is compared regardless of edition.
            if (equal && CustomerInfo.CodeOfCurrency.Value != CodeOfCurrency.Value && CodeOfCurrency.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CodeOfLanguage.Value != CodeOfLanguage.Value && CodeOfLanguage.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DiscountAgreement.Value != DiscountAgreement.Value && DiscountAgreement.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.NoteOfOutstandingOrders.Value != NoteOfOutstandingOrders.Value && NoteOfOutstandingOrders.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Export.Value != Export.Value && Export.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.PriceList.Value != PriceList.Value && PriceList.IsSet)
            {
                equal = false;
            }

            // Example: "12.5" against "12,5" makes the result false, even though the numbers are
            // the same.
            if (equal && CustomerInfo.InvoiceDiscount.Value != InvoiceDiscount.Value && InvoiceDiscount.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.RowDiscount.Value != RowDiscount.Value && RowDiscount.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Remark1.Value != Remark1.Value && Remark1.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Remark2.Value != Remark2.Value && Remark2.IsSet)
            {
                equal = false;
            }

            // CreditLimit text "10" from double.ToString differs from "10.00" coming from any
            // other source.
            if (equal && CustomerInfo.CreditLimit.Value != CreditLimit.Value && CreditLimit.IsSet)
            {
                equal = false;
            }

            // SortOrder is compared for every edition, including Starter.
            if (equal && CustomerInfo.SortOrder.Value != SortOrder.Value && SortOrder.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.VATNumber.Value != VATNumber.Value && VATNumber.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.SummaryInvoice.Value != SummaryInvoice.Value && SummaryInvoice.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.EUCustomer.Value != EUCustomer.Value && EUCustomer.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.EMail.Value != EMail.Value && EMail.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DocumentPath.Value != DocumentPath.Value && DocumentPath.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Dispatcher.Value != Dispatcher.Value && Dispatcher.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.EANLoc.Value != EANLoc.Value && EANLoc.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryEANLoc.Value != DeliveryEANLoc.Value && DeliveryEANLoc.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.CodeOfCountry.Value != CodeOfCountry.Value && CodeOfCountry.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryCodeOfCountry.Value != DeliveryCodeOfCountry.Value && DeliveryCodeOfCountry.IsSet)
            {
                equal = false;
            }

            // FirstName is compared even though only Invoice ever reads or writes it.
            if (equal && CustomerInfo.FirstName.Value != FirstName.Value && FirstName.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Member.Value != Member.Value && Member.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.Telephone3.Value != Telephone3.Value && Telephone3.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.DeliveryTelephone3.Value != DeliveryTelephone3.Value && DeliveryTelephone3.IsSet)
            {
                equal = false;
            }

            if (equal && CustomerInfo.AddressToBooking.Value != AddressToBooking.Value && AddressToBooking.IsSet)
            {
                equal = false;
            }

            // BuildService is the last check.
            if (equal && CustomerInfo.BuildService.Value != BuildService.Value && BuildService.IsSet)
            {
                equal = false;
            }


            // The result is false when any set field's text differs. Later differences do not
            // change it.
            return equal;
        }

        /// <summary>
        /// Fills only the fields that are unset here with the values that are set in CustomerInfo.
        /// Fields already set here are never overwritten. Only Value is copied, not ColumnIndex.
        /// CustomerInfo itself is not changed.
        /// </summary>
        public void Complete(ref BRANELIACustomerInfo CustomerInfo)
        {
            // The copy needs both tests. A field set here is kept, and an unset field in
            // CustomerInfo is never copied, so an unset source overwrites nothing.
            if (!Number.IsSet && CustomerInfo.Number.IsSet)
            {
                // Only the text moves. ColumnIndex and Name stay as they are on this instance.
                Number.Value = CustomerInfo.Number.Value;
            }


            // Example: with this.Name unset and CustomerInfo.Name set to "A", this.Name.Value
            // becomes "A". If this.Name were already "B", it would stay "B".
            if (!Name.IsSet && CustomerInfo.Name.IsSet)
            {
                Name.Value = CustomerInfo.Name.Value;
            }


            // ShortName is copied for any edition. Whether it reaches the ADK is decided later by
            // ToAdkCustomer's Multireg test.
            if (!ShortName.IsSet && CustomerInfo.ShortName.IsSet)
            {
                ShortName.Value = CustomerInfo.ShortName.Value;
            }


            // MailingAddress is filled from CustomerInfo's MailingAddress only.
            if (!MailingAddress.IsSet && CustomerInfo.MailingAddress.IsSet)
            {
                MailingAddress.Value = CustomerInfo.MailingAddress.Value;
            }


            if (!MailingAddress2.IsSet && CustomerInfo.MailingAddress2.IsSet)
            {
                MailingAddress2.Value = CustomerInfo.MailingAddress2.Value;
            }


            if (!VisitingAdress.IsSet && CustomerInfo.VisitingAdress.IsSet)
            {
                VisitingAdress.Value = CustomerInfo.VisitingAdress.Value;
            }


            if (!Zipcode.IsSet && CustomerInfo.Zipcode.IsSet)
            {
                Zipcode.Value = CustomerInfo.Zipcode.Value;
            }


            if (!City.IsSet && CustomerInfo.City.IsSet)
            {
                City.Value = CustomerInfo.City.Value;
            }


            if (!Country.IsSet && CustomerInfo.Country.IsSet)
            {
                Country.Value = CustomerInfo.Country.Value;
            }


            if (!Telephone.IsSet && CustomerInfo.Telephone.IsSet)
            {
                Telephone.Value = CustomerInfo.Telephone.Value;
            }


            if (!Telephone2.IsSet && CustomerInfo.Telephone2.IsSet)
            {
                Telephone2.Value = CustomerInfo.Telephone2.Value;
            }


            if (!Fax.IsSet && CustomerInfo.Fax.IsSet)
            {
                Fax.Value = CustomerInfo.Fax.Value;
            }


            // Each delivery field is completed only from its own delivery counterpart, never from
            // the postal field.
            if (!DeliveryName.IsSet && CustomerInfo.DeliveryName.IsSet)
            {
                DeliveryName.Value = CustomerInfo.DeliveryName.Value;
            }


            if (!DeliveryMailingAddress.IsSet && CustomerInfo.DeliveryMailingAddress.IsSet)
            {
                DeliveryMailingAddress.Value = CustomerInfo.DeliveryMailingAddress.Value;
            }


            if (!DeliveryMailingAddress2.IsSet && CustomerInfo.DeliveryMailingAddress2.IsSet)
            {
                DeliveryMailingAddress2.Value = CustomerInfo.DeliveryMailingAddress2.Value;
            }


            if (!DeliveryVisitingAddress.IsSet && CustomerInfo.DeliveryVisitingAddress.IsSet)
            {
                DeliveryVisitingAddress.Value = CustomerInfo.DeliveryVisitingAddress.Value;
            }


            if (!DeliveryZipcode.IsSet && CustomerInfo.DeliveryZipcode.IsSet)
            {
                DeliveryZipcode.Value = CustomerInfo.DeliveryZipcode.Value;
            }


            if (!DeliveryCity.IsSet && CustomerInfo.DeliveryCity.IsSet)
            {
                DeliveryCity.Value = CustomerInfo.DeliveryCity.Value;
            }


            if (!DeliveryCountry.IsSet && CustomerInfo.DeliveryCountry.IsSet)
            {
                DeliveryCountry.Value = CustomerInfo.DeliveryCountry.Value;
            }


            if (!DeliveryTelephone.IsSet && CustomerInfo.DeliveryTelephone.IsSet)
            {
                DeliveryTelephone.Value = CustomerInfo.DeliveryTelephone.Value;
            }


            if (!DeliveryTelephone2.IsSet && CustomerInfo.DeliveryTelephone2.IsSet)
            {
                DeliveryTelephone2.Value = CustomerInfo.DeliveryTelephone2.Value;
            }


            if (!DeliveryFax.IsSet && CustomerInfo.DeliveryFax.IsSet)
            {
                DeliveryFax.Value = CustomerInfo.DeliveryFax.Value;
            }


            // Reference is copied only when unset here and set there.
            if (!Reference.IsSet && CustomerInfo.Reference.IsSet)
            {
                Reference.Value = CustomerInfo.Reference.Value;
            }


            if (!BGiro.IsSet && CustomerInfo.BGiro.IsSet)
            {
                BGiro.Value = CustomerInfo.BGiro.Value;
            }


            if (!PGiro.IsSet && CustomerInfo.PGiro.IsSet)
            {
                PGiro.Value = CustomerInfo.PGiro.Value;
            }


            if (!OrganisationNumber.IsSet && CustomerInfo.OrganisationNumber.IsSet)
            {
                OrganisationNumber.Value = CustomerInfo.OrganisationNumber.Value;
            }


            if (!Category.IsSet && CustomerInfo.Category.IsSet)
            {
                Category.Value = CustomerInfo.Category.Value;
            }


            // District is copied for any edition. ToAdkCustomer still writes it only for Multireg
            // or Enterprise.
            if (!District.IsSet && CustomerInfo.District.IsSet)
            {
                District.Value = CustomerInfo.District.Value;
            }


            if (!Seller.IsSet && CustomerInfo.Seller.IsSet)
            {
                Seller.Value = CustomerInfo.Seller.Value;
            }


            if (!CodeOfTermsOfDelivery.IsSet && CustomerInfo.CodeOfTermsOfDelivery.IsSet)
            {
                CodeOfTermsOfDelivery.Value = CustomerInfo.CodeOfTermsOfDelivery.Value;
            }


            if (!CodeOfTermsOfPayment.IsSet && CustomerInfo.CodeOfTermsOfPayment.IsSet)
            {
                CodeOfTermsOfPayment.Value = CustomerInfo.CodeOfTermsOfPayment.Value;
            }


            if (!CodeOfWayOfDelivery.IsSet && CustomerInfo.CodeOfWayOfDelivery.IsSet)
            {
                CodeOfWayOfDelivery.Value = CustomerInfo.CodeOfWayOfDelivery.Value;
            }


            // Boolean text is copied as is. Whatever form CustomerInfo holds, for example "1", is
            // what ValueAdkBool later has to convert.
            if (!Reminder.IsSet && CustomerInfo.Reminder.IsSet)
            {
                Reminder.Value = CustomerInfo.Reminder.Value;
            }


            if (!DemandFee.IsSet && CustomerInfo.DemandFee.IsSet)
            {
                DemandFee.Value = CustomerInfo.DemandFee.Value;
            }


            if (!InterestInvoice.IsSet && CustomerInfo.InterestInvoice.IsSet)
            {
                InterestInvoice.Value = CustomerInfo.InterestInvoice.Value;
            }


            if (!DispatchFee.IsSet && CustomerInfo.DispatchFee.IsSet)
            {
                DispatchFee.Value = CustomerInfo.DispatchFee.Value;
            }


            if (!CargoFee.IsSet && CustomerInfo.CargoFee.IsSet)
            {
                CargoFee.Value = CustomerInfo.CargoFee.Value;
            }


            // CodeOfCurrency is copied regardless of edition.
            if (!CodeOfCurrency.IsSet && CustomerInfo.CodeOfCurrency.IsSet)
            {
                CodeOfCurrency.Value = CustomerInfo.CodeOfCurrency.Value;
            }


            if (!CodeOfLanguage.IsSet && CustomerInfo.CodeOfLanguage.IsSet)
            {
                CodeOfLanguage.Value = CustomerInfo.CodeOfLanguage.Value;
            }


            if (!DiscountAgreement.IsSet && CustomerInfo.DiscountAgreement.IsSet)
            {
                DiscountAgreement.Value = CustomerInfo.DiscountAgreement.Value;
            }


            if (!NoteOfOutstandingOrders.IsSet && CustomerInfo.NoteOfOutstandingOrders.IsSet)
            {
                NoteOfOutstandingOrders.Value = CustomerInfo.NoteOfOutstandingOrders.Value;
            }


            if (!Export.IsSet && CustomerInfo.Export.IsSet)
            {
                Export.Value = CustomerInfo.Export.Value;
            }


            if (!PriceList.IsSet && CustomerInfo.PriceList.IsSet)
            {
                PriceList.Value = CustomerInfo.PriceList.Value;
            }


            // The text is copied without reparsing, so a culture-specific form such as "12,5"
            // carries over unchanged.
            if (!InvoiceDiscount.IsSet && CustomerInfo.InvoiceDiscount.IsSet)
            {
                InvoiceDiscount.Value = CustomerInfo.InvoiceDiscount.Value;
            }


            if (!RowDiscount.IsSet && CustomerInfo.RowDiscount.IsSet)
            {
                RowDiscount.Value = CustomerInfo.RowDiscount.Value;
            }


            if (!Remark1.IsSet && CustomerInfo.Remark1.IsSet)
            {
                Remark1.Value = CustomerInfo.Remark1.Value;
            }


            if (!Remark2.IsSet && CustomerInfo.Remark2.IsSet)
            {
                Remark2.Value = CustomerInfo.Remark2.Value;
            }


            // CreditLimit text is copied as is, with the same culture caveat as the discounts.
            if (!CreditLimit.IsSet && CustomerInfo.CreditLimit.IsSet)
            {
                CreditLimit.Value = CustomerInfo.CreditLimit.Value;
            }


            if (!SortOrder.IsSet && CustomerInfo.SortOrder.IsSet)
            {
                SortOrder.Value = CustomerInfo.SortOrder.Value;
            }


            if (!VATNumber.IsSet && CustomerInfo.VATNumber.IsSet)
            {
                VATNumber.Value = CustomerInfo.VATNumber.Value;
            }


            if (!SummaryInvoice.IsSet && CustomerInfo.SummaryInvoice.IsSet)
            {
                SummaryInvoice.Value = CustomerInfo.SummaryInvoice.Value;
            }


            if (!EUCustomer.IsSet && CustomerInfo.EUCustomer.IsSet)
            {
                EUCustomer.Value = CustomerInfo.EUCustomer.Value;
            }


            if (!EMail.IsSet && CustomerInfo.EMail.IsSet)
            {
                EMail.Value = CustomerInfo.EMail.Value;
            }


            if (!DocumentPath.IsSet && CustomerInfo.DocumentPath.IsSet)
            {
                DocumentPath.Value = CustomerInfo.DocumentPath.Value;
            }


            if (!Dispatcher.IsSet && CustomerInfo.Dispatcher.IsSet)
            {
                Dispatcher.Value = CustomerInfo.Dispatcher.Value;
            }


            if (!EANLoc.IsSet && CustomerInfo.EANLoc.IsSet)
            {
                EANLoc.Value = CustomerInfo.EANLoc.Value;
            }


            if (!DeliveryEANLoc.IsSet && CustomerInfo.DeliveryEANLoc.IsSet)
            {
                DeliveryEANLoc.Value = CustomerInfo.DeliveryEANLoc.Value;
            }


            if (!CodeOfCountry.IsSet && CustomerInfo.CodeOfCountry.IsSet)
            {
                CodeOfCountry.Value = CustomerInfo.CodeOfCountry.Value;
            }


            if (!DeliveryCodeOfCountry.IsSet && CustomerInfo.DeliveryCodeOfCountry.IsSet)
            {
                DeliveryCodeOfCountry.Value = CustomerInfo.DeliveryCodeOfCountry.Value;
            }


            // FirstName is copied for any edition, though only Invoice writes it.
            if (!FirstName.IsSet && CustomerInfo.FirstName.IsSet)
            {
                FirstName.Value = CustomerInfo.FirstName.Value;
            }


            if (!Member.IsSet && CustomerInfo.Member.IsSet)
            {
                Member.Value = CustomerInfo.Member.Value;
            }


            if (!Telephone3.IsSet && CustomerInfo.Telephone3.IsSet)
            {
                Telephone3.Value = CustomerInfo.Telephone3.Value;
            }


            if (!DeliveryTelephone3.IsSet && CustomerInfo.DeliveryTelephone3.IsSet)
            {
                DeliveryTelephone3.Value = CustomerInfo.DeliveryTelephone3.Value;
            }


            if (!AddressToBooking.IsSet && CustomerInfo.AddressToBooking.IsSet)
            {
                AddressToBooking.Value = CustomerInfo.AddressToBooking.Value;
            }


            // BuildService is the last field. Complete returns nothing and makes no ADK call.
            if (!BuildService.IsSet && CustomerInfo.BuildService.IsSet)
            {
                BuildService.Value = CustomerInfo.BuildService.Value;
            }

        }
    }
}
