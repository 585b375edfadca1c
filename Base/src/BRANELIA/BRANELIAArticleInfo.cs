/*
 * Moves one article record between an Adk data handle and a set of caption-named text fields,
 * which can then be printed as columns of a delimited line. InsertAdkArticle fills the fields from
 * the handle's current record. It then repeats a keyed search once per price list to collect one
 * price per list into the parallel Price and PriceList lists. ToAdkArticle goes the other way and
 * is called once per price-list index, writing the scalar fields only with index 0. Compare and
 * Complete work field by field against a second article, and GetFieldsString and
 * PrepareDynamicFieldsList expose the values gathered. Both Adk methods stop at the first failing
 * call and record that field in failed_field_name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using AdkWrapper;

namespace Base.BRANELIA
{
    /// <summary>
    /// One product record exchanged with the accounting/order program through the Adk wrapper.
    /// Scalar fields are registered in InfoFields, while prices are held in two parallel lists,
    /// PriceList and Price, where entry i of one belongs to entry i of the other.
    /// </summary>
    public class BRANELIAArticleInfo : BRANELIABaseInfo
    {
        /// <summary>
        /// Serves three roles: a column read from the record, the first value written by every
        /// ToAdkArticle call whatever pl_index is, and the article-number key that InsertAdkArticle
        /// sets before each price-list search. Its Value at the moment of that search decides which
        /// record every price is read from.
        /// </summary>
        public BRANELIAInfoField Number;
        public BRANELIAInfoField Name;
        /// <summary>
        /// Read and written only when branelia_program is ePYS, eORD or eINV. SortOrder and
        /// ClosingFlag use this same edition set in both directions.
        /// </summary>
        public BRANELIAInfoField NameX;
        /// <summary>
        /// ShortName, OrderPoint, MinimumOrder, MaximumOrder, Weight, Volume,
        /// NoteOfOutstandingArticles, LandOfOrigin, ExportCode and LandOfOriginCode are read and
        /// written only when branelia_program is ePYS. On any other edition they keep whatever they
        /// held, and their Adk columns are not touched.
        /// </summary>
        public BRANELIAInfoField ShortName; 
        /// <summary>
        /// Number, Name, Group, AccountingCode, StockGoods, UnitCode, Remark1, Remark2,
        /// DocumentPath, EstimatedPurchasePrice, BarCode and BarCodeType have no edition test, so
        /// they are read and written for every branelia_program value. Only a -1 mapping on read,
        /// or an unset field on write, leaves them out.
        /// </summary>
        public BRANELIAInfoField Group; 
        public BRANELIAInfoField AccountingCode; 
        /// <summary>
        /// The flag fields StockGoods, NoteOfOutstandingArticles, ClosingFlag and Webshop hold the
        /// decimal text of the int that AdkGetBool returns. They are written back through
        /// ValueAdkBool rather than as that text.
        /// </summary>
        public BRANELIAInfoField StockGoods;
        public BRANELIAInfoField UnitCode; 
        public BRANELIAInfoField SortOrder; 
        /// <summary>
        /// Numeric fields such as this one keep the text produced by double.ToString when read, and
        /// are converted back through ValueAdkDouble when written. The text in between is what
        /// Compare and GetFieldsString work with.
        /// </summary>
        public BRANELIAInfoField QuantityInStock;
        public BRANELIAInfoField OrderPoint; 
        public BRANELIAInfoField MinimumOrder; 
        public BRANELIAInfoField MaximumOrder; 
        /// <summary>
        /// TimeOfDelivery, PlaceInStock, SupplierNumber, EstimatedCargoFee and EstimatedOther are
        /// limited to ePYS and eORD in both InsertAdkArticle and ToAdkArticle.
        /// </summary>
        public BRANELIAInfoField TimeOfDelivery; 
        public BRANELIAInfoField PlaceInStock; 
        public BRANELIAInfoField Weight; 
        public BRANELIAInfoField Volume;
        public BRANELIAInfoField SupplierNumber; 
        public BRANELIAInfoField NoteOfOutstandingArticles; 
        public BRANELIAInfoField LandOfOrigin; 
        public BRANELIAInfoField ExportCode; 
        public BRANELIAInfoField Remark1; 
        public BRANELIAInfoField Remark2;
        public BRANELIAInfoField DocumentPath; 
        public BRANELIAInfoField ClosingFlag; 
        public BRANELIAInfoField EstimatedPurchasePrice; 
        public BRANELIAInfoField EstimatedCargoFee; 
        public BRANELIAInfoField EstimatedOther;
        /// <summary>
        /// Parallel to Price: entry i holds the price list id whose price is Price[i]. Both lists
        /// are filled, cleared and extended together, so their counts and order must stay matched.
        /// </summary>
        public List<BRANELIAInfoField> PriceList;
        /// <summary>
        /// Price values, one per price list, named "Pris['&lt;name&gt;']". They are not in
        /// InfoFields, so GetFieldsString and PrepareDynamicFieldsList read them from this list
        /// directly.
        /// </summary>
        public List<BRANELIAInfoField> Price;
        public BRANELIAInfoField BarCode; 
        /// <summary>
        /// Read with AdkGetDouble even though the neighbouring BarCode is text, so its Value is
        /// number text, for example "2" for a read value of 2.
        /// </summary>
        public BRANELIAInfoField BarCodeType; 
        /// <summary>
        /// Read and written only when branelia_program is eINV. No other field is limited to that
        /// edition alone.
        /// </summary>
        public BRANELIAInfoField Type;
        public BRANELIAInfoField Webshop;
        public BRANELIAInfoField LandOfOriginCode;

        /// <summary>
        /// Holds the display name of the field whose Adk call failed, or a "Pris['...']" name for a
        /// price-list step. It is reset to empty at the start of each read and write, so it stays
        /// empty when nothing failed.
        /// </summary>
        protected string failed_field_name;
        /// <summary>
        /// Read-only view of failed_field_name. It describes only the most recent InsertAdkArticle
        /// or ToAdkArticle call, because each one resets it, and it is filled only when that call
        /// hit a nonzero lRc.
        /// </summary>
        public string Failed_Field_Name
        {
            get { return failed_field_name; }
        }

        /// <summary>
        /// Each field is built with its column caption. Registration order in InfoFields sets the
        /// iteration order used by GetFieldsString, but not the output column, which comes from
        /// ColumnIndex.
        /// </summary>
        public BRANELIAArticleInfo()
        {
            Number = new BRANELIAInfoField("Artikelnr");
            Name = new BRANELIAInfoField("Benämning");
            NameX = new BRANELIAInfoField("Annan benämning");
            ShortName = new BRANELIAInfoField("Kortnamn");
            Group = new BRANELIAInfoField("Artikelgrupp");
            AccountingCode = new BRANELIAInfoField("Konteringskod");
            StockGoods = new BRANELIAInfoField("Lagervara");
            UnitCode = new BRANELIAInfoField("Enhet");
            SortOrder = new BRANELIAInfoField("Sort begrepp");
            QuantityInStock = new BRANELIAInfoField("Lagersaldo");
            OrderPoint = new BRANELIAInfoField("Beställningspunkt");
            MinimumOrder = new BRANELIAInfoField("Minsta beställning");
            MaximumOrder = new BRANELIAInfoField("Max nivå");
            TimeOfDelivery = new BRANELIAInfoField("Normal leveranstid");
            PlaceInStock = new BRANELIAInfoField("Lagerplats");
            Weight = new BRANELIAInfoField("Vikt");
            Volume = new BRANELIAInfoField("Volym");
            SupplierNumber = new BRANELIAInfoField("Huvudleverantör");
            NoteOfOutstandingArticles = new BRANELIAInfoField("Restnotera ej");
            LandOfOrigin = new BRANELIAInfoField("Ursprungsland");
            ExportCode = new BRANELIAInfoField("Exportkod");
            Remark1 = new BRANELIAInfoField("Anmärkning 1");
            Remark2 = new BRANELIAInfoField("Anmärkning 2");
            DocumentPath = new BRANELIAInfoField("Dokument");
            ClosingFlag = new BRANELIAInfoField("Utgående");
            EstimatedPurchasePrice = new BRANELIAInfoField("Kalkyl inpris");
            EstimatedCargoFee = new BRANELIAInfoField("Kalkyl frakt");
            EstimatedOther = new BRANELIAInfoField("Kalkyl övrigt");
            // Both price lists start empty and are filled only by InsertAdkArticle or Complete. A
            // newly built object passed straight to ToAdkArticle therefore writes no price,
            // because its count test fails for every pl_index.
            PriceList = new List<BRANELIAInfoField>();
            Price = new List<BRANELIAInfoField>();
            BarCode = new BRANELIAInfoField("Streckkod");
            BarCodeType = new BRANELIAInfoField("Streckkodstyp");
            Type = new BRANELIAInfoField("Typ");
            Webshop = new BRANELIAInfoField("Webbshopsartikel");
            LandOfOriginCode = new BRANELIAInfoField("Ursprungslandskod");

            // Starts empty so Failed_Field_Name does not report a failure before any Adk call has
            // been made.
            failed_field_name = "";

            // PriceList and Price are left out of InfoFields on purpose. Price entries are created
            // per price list when the record is read, and are then handled through the Price list
            // itself.
            InfoFields.AddLast(Number);
            InfoFields.AddLast(Name);
            InfoFields.AddLast(NameX);
            InfoFields.AddLast(ShortName);
            InfoFields.AddLast(Group);
            InfoFields.AddLast(AccountingCode);
            InfoFields.AddLast(StockGoods);
            InfoFields.AddLast(UnitCode);
            InfoFields.AddLast(SortOrder);
            InfoFields.AddLast(QuantityInStock);
            InfoFields.AddLast(OrderPoint);
            InfoFields.AddLast(MinimumOrder);
            InfoFields.AddLast(MaximumOrder);
            InfoFields.AddLast(TimeOfDelivery);
            InfoFields.AddLast(PlaceInStock);
            InfoFields.AddLast(Weight);
            InfoFields.AddLast(Volume);
            InfoFields.AddLast(SupplierNumber);
            InfoFields.AddLast(NoteOfOutstandingArticles);
            InfoFields.AddLast(LandOfOrigin);
            InfoFields.AddLast(ExportCode);
            InfoFields.AddLast(Remark1);
            InfoFields.AddLast(Remark2);
            InfoFields.AddLast(DocumentPath);
            InfoFields.AddLast(ClosingFlag);
            InfoFields.AddLast(EstimatedPurchasePrice);
            InfoFields.AddLast(EstimatedCargoFee);
            InfoFields.AddLast(EstimatedOther);
            InfoFields.AddLast(BarCode);
            InfoFields.AddLast(BarCodeType);
            InfoFields.AddLast(Type);
            InfoFields.AddLast(Webshop);
            InfoFields.AddLast(LandOfOriginCode);
        }

        /// <summary>
        /// Reads the current Adk record in pData into this object. Only fields whose mapping is not
        /// -1, and that the given program edition supports, are read. The first failing call stops
        /// all later reads, and its field name is stored in failed_field_name. The last Adk result
        /// is returned, so lRc != 0 means failure. field_mapping_list must contain every key used
        /// below, because the SortedList indexer throws on a missing key.
        /// </summary>
        public Adk.ADK_ERROR InsertAdkArticle(ref int pData, List<string> pricelist_ids,
            List<string> pricelist_names, int branelia_program,
            SortedList<string, int> field_mapping_list)
        {
            // One scratch variable per Adk value type. Each get call overwrites the variable it
            // uses through its out parameter, and the value is copied into the field's text before
            // the next call, so nothing carries from one field to the next.
            string temp_string = "";
            double temp_dbl = 0;
            int temp_int = 0;
            // Once this is true, every later block is skipped, including every step of every
            // price-list iteration. At most one Adk call fails per read, and the fields after it
            // keep their earlier contents.
            bool last_rc_error = false;

            // Returned unchanged when no Adk call is made at all, for example when every field is
            // unmapped or excluded by edition and pricelist_ids is empty.
            Adk.ADK_ERROR last_rc = new Adk.ADK_ERROR();

            failed_field_name = "";
            // Clears the lists so that reading the same object twice does not append a second set
            // of prices.
            Price.Clear();
            // Cleared together with Price so that both lists begin this read at the same length,
            // zero, which the pairwise adds in the loop below then keep equal.
            PriceList.Clear();

            // A mapping value of -1 means the column is not mapped, so the field keeps its unset
            // state and is left out of the output.
            if (!last_rc_error && field_mapping_list["ARTICLE_NUMBER"] != -1)
            {
                // On success the field receives both its text and its output column. On failure
                // neither is touched, so the field keeps whatever it held before this call,
                // because this method clears only the price lists and not the scalar fields.
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eArticleNr, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Number.Value = temp_string;
                    // The mapping value that decided whether to read the field also becomes its
                    // ColumnIndex. For example, with ARTICLE_NUMBER mapped to 0, GetFieldsString
                    // prints the number in the first cell.
                    Number.ColumnIndex = field_mapping_list["ARTICLE_NUMBER"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Number.Name;
                }
            }
            // The name is read for every edition, like the number. Only an ARTICLE_NAME mapping of
            // -1 or an earlier failure skips it.
            if (!last_rc_error && field_mapping_list["ARTICLE_NAME"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eName, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Name.Value = temp_string;
                    Name.ColumnIndex = field_mapping_list["ARTICLE_NAME"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Name.Name;
                }
            }
            // This field is read only for the PYS, ORD and INV editions. For other editions it is
            // skipped without raising an error.
            if (!last_rc_error
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD
                || branelia_program == (int)Adk.SPCSPROGS.eINV))
            {
                // The edition test encloses this mapping lookup, so on editions outside the set
                // the ARTICLE_NAME_X key is never read and may be absent from field_mapping_list
                // without an exception.
                if (field_mapping_list["ARTICLE_NAME_X"] != -1)
                {
                    last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eOtherName, out temp_string);
                    if (last_rc.lRc == 0)
                    {
                        NameX.Value = temp_string;
                        NameX.ColumnIndex = field_mapping_list["ARTICLE_NAME_X"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = NameX.Name;
                    }
                }
            }
            // The && chain is evaluated left to right and stops early. After an earlier failure,
            // or on any edition other than ePYS, the ARTICLE_SHORT_NAME key is never looked up,
            // and the same holds for every edition-limited field below.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_SHORT_NAME"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eShortName, out temp_string);
                if (last_rc.lRc == 0)
                {
                    ShortName.Value = temp_string;
                    ShortName.ColumnIndex = field_mapping_list["ARTICLE_SHORT_NAME"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = ShortName.Name;
                }
            }
            // Group and, next, the accounting code have no edition test and are read as text
            // whenever mapped.
            if (!last_rc_error && field_mapping_list["ARTICLE_GROUP"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eGroup, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Group.Value = temp_string;
                    Group.ColumnIndex = field_mapping_list["ARTICLE_GROUP"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Group.Name;
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_ACCOUNTING_CODE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eAccountingCode, out temp_string);
                if (last_rc.lRc == 0)
                {
                    AccountingCode.Value = temp_string;
                    AccountingCode.ColumnIndex = field_mapping_list["ARTICLE_ACCOUNTING_CODE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = AccountingCode.Name;
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_STOCK_GOODS"] != -1)
            {
                // Booleans arrive as an int flag and are stored as its decimal text, for example 1
                // becomes "1".
                last_rc = Adk.AdkGetBool(pData, (int)Adk.ARTICLE.eStockGoods, out temp_int);
                if (last_rc.lRc == 0)
                {
                    StockGoods.Value = temp_int.ToString();
                    StockGoods.ColumnIndex = field_mapping_list["ARTICLE_STOCK_GOODS"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = StockGoods.Name;
                }
            }
            // The unit code is read as text for every edition whenever it is mapped.
            if (!last_rc_error && field_mapping_list["ARTICLE_UNIT_CODE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eUnitCode, out temp_string);
                if (last_rc.lRc == 0)
                {
                    UnitCode.Value = temp_string;
                    UnitCode.ColumnIndex = field_mapping_list["ARTICLE_UNIT_CODE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = UnitCode.Name;
                }
            }
            // The sort order uses the same three-edition set as NameX above. Like NameX, it tests
            // its mapping only inside the edition check.
            if (!last_rc_error
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD
                || branelia_program == (int)Adk.SPCSPROGS.eINV))
            {
                if (field_mapping_list["ARTICLE_SORT_ORDER"] != -1)
                {
                    last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eSortOrder, out temp_string);
                    if (last_rc.lRc == 0)
                    {
                        SortOrder.Value = temp_string;
                        SortOrder.ColumnIndex = field_mapping_list["ARTICLE_SORT_ORDER"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = SortOrder.Name;
                    }
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_QUANTITY_IN_STOCK"] != -1)
            {
                // Doubles are stored with double.ToString(), which uses the current culture, so
                // 2.5 may be stored as "2,5". Compare matches fields as strings and would see
                // "2.5" and "2,5" as different.
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eQuantityInStock, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    QuantityInStock.Value = temp_dbl.ToString();
                    QuantityInStock.ColumnIndex = field_mapping_list["ARTICLE_QUANTITY_IN_STOCK"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = QuantityInStock.Name;
                }
            }
            // The order point is read as a double only for ePYS. On other editions OrderPoint is
            // left exactly as it was before the call.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_ORDER_POINT"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eOrderPoint, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    OrderPoint.Value = temp_dbl.ToString();
                    OrderPoint.ColumnIndex = field_mapping_list["ARTICLE_ORDER_POINT"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = OrderPoint.Name;
                }
            }
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_MINIMUM_ORDER"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eMinOrder, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    MinimumOrder.Value = temp_dbl.ToString();
                    MinimumOrder.ColumnIndex = field_mapping_list["ARTICLE_MINIMUM_ORDER"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = MinimumOrder.Name;
                }
            }
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_MAXIMUM_ORDER"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eMaxOrder, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    MaximumOrder.Value = temp_dbl.ToString();
                    MaximumOrder.ColumnIndex = field_mapping_list["ARTICLE_MAXIMUM_ORDER"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = MaximumOrder.Name;
                }
            }
            // The delivery time is read as a double for ePYS and eORD only, so a whole value such
            // as 5 is stored as "5", and a fraction uses the current culture's decimal separator.
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD))
            {
                if (field_mapping_list["ARTICLE_TIME_OF_DELIVERY"] != -1)
                {
                    last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eTimeOfDelivery, out temp_dbl);
                    if (last_rc.lRc == 0)
                    {
                        TimeOfDelivery.Value = temp_dbl.ToString();
                        TimeOfDelivery.ColumnIndex = field_mapping_list["ARTICLE_TIME_OF_DELIVERY"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = TimeOfDelivery.Name;
                    }
                }
            }
            // The place in stock is read as text for ePYS and eORD, unlike the numeric fields that
            // share this edition set.
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD))
            {
                if (field_mapping_list["ARTICLE_PLACE_IN_STOCK"] != -1)
                {
                    last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.ePlaceInStock, out temp_string);
                    if (last_rc.lRc == 0)
                    {
                        PlaceInStock.Value = temp_string;
                        PlaceInStock.ColumnIndex = field_mapping_list["ARTICLE_PLACE_IN_STOCK"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = PlaceInStock.Name;
                    }
                }
            }
            // Weight and, next, volume are read as doubles for ePYS only and stored as their
            // double text.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
               && field_mapping_list["ARTICLE_WEIGHT"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eWeight, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    Weight.Value = temp_dbl.ToString();
                    Weight.ColumnIndex = field_mapping_list["ARTICLE_WEIGHT"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Weight.Name;
                }
            }
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_VOLUME"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eVolume, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    Volume.Value = temp_dbl.ToString();
                    Volume.ColumnIndex = field_mapping_list["ARTICLE_VOLUME"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Volume.Name;
                }
            }
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD))
            {
                if (field_mapping_list["ARTICLE_SUPPLIER_NUMBER"] != -1)
                {
                    last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eSupplierNr, out temp_string);
                    if (last_rc.lRc == 0)
                    {
                        SupplierNumber.Value = temp_string;
                        SupplierNumber.ColumnIndex = field_mapping_list["ARTICLE_SUPPLIER_NUMBER"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = SupplierNumber.Name;
                    }
                }
            }
            // The flag read through Adk.ARTICLE.eNa is stored in NoteOfOutstandingArticles as the
            // int's text, and only for ePYS.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"] != -1)
            {
                last_rc = Adk.AdkGetBool(pData, (int)Adk.ARTICLE.eNa, out temp_int);
                if (last_rc.lRc == 0)
                {
                    NoteOfOutstandingArticles.Value = temp_int.ToString();
                    NoteOfOutstandingArticles.ColumnIndex = field_mapping_list["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = NoteOfOutstandingArticles.Name;
                }
            }
            // The land of origin is read as text here. Its code field, LandOfOriginCode, is read
            // separately as the last scalar field, also only for ePYS.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_LAND_OF_ORIGIN"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eOriginCountry, out temp_string);
                if (last_rc.lRc == 0)
                {
                    LandOfOrigin.Value = temp_string;
                    LandOfOrigin.ColumnIndex = field_mapping_list["ARTICLE_LAND_OF_ORIGIN"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = LandOfOrigin.Name;
                }
            }
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_EXPORT_CODE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eExpCode, out temp_string);
                if (last_rc.lRc == 0)
                {
                    ExportCode.Value = temp_string;
                    ExportCode.ColumnIndex = field_mapping_list["ARTICLE_EXPORT_CODE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = ExportCode.Name;
                }
            }
            // The remarks and the document path below are read for every edition, so only their
            // mapping can leave them out.
            if (!last_rc_error && field_mapping_list["ARTICLE_REMARK1"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eRemark1, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Remark1.Value = temp_string;
                    Remark1.ColumnIndex = field_mapping_list["ARTICLE_REMARK1"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Remark1.Name;
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_REMARK2"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eRemark2, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Remark2.Value = temp_string;
                    Remark2.ColumnIndex = field_mapping_list["ARTICLE_REMARK2"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Remark2.Name;
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_DOCUMENT_PATH"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eDocumentPath, out temp_string);
                if (last_rc.lRc == 0)
                {
                    DocumentPath.Value = temp_string;
                    DocumentPath.ColumnIndex = field_mapping_list["ARTICLE_DOCUMENT_PATH"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = DocumentPath.Name;
                }
            }
            // ClosingFlag is a flag read for ePYS, eORD and eINV. Its int text is later written
            // back through ValueAdkBool.
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD
                || branelia_program == (int)Adk.SPCSPROGS.eINV))
            {
                if (field_mapping_list["ARTICLE_CLOSING_FLAG"] != -1)
                {
                    last_rc = Adk.AdkGetBool(pData, (int)Adk.ARTICLE.eClosingFlag, out temp_int);
                    if (last_rc.lRc == 0)
                    {
                        ClosingFlag.Value = temp_int.ToString();
                        ClosingFlag.ColumnIndex = field_mapping_list["ARTICLE_CLOSING_FLAG"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = ClosingFlag.Name;
                    }
                }
            }
            // The purchase cost is read for every edition, while the freight and other-cost fields
            // just below are limited to ePYS and eORD.
            if (!last_rc_error && field_mapping_list["ARTICLE_ESTIMATED_PURCHASE_PRICE"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.ePurchaseCost, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    EstimatedPurchasePrice.Value = temp_dbl.ToString();
                    EstimatedPurchasePrice.ColumnIndex = field_mapping_list["ARTICLE_ESTIMATED_PURCHASE_PRICE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = EstimatedPurchasePrice.Name;
                }
            }
            // Freight and, after it, the other cost share the ePYS and eORD set and are read as
            // doubles.
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD))
            {
                if (field_mapping_list["ARTICLE_ESTIMATED_CARGO_FEE"] != -1)
                {
                    last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eFreight, out temp_dbl);
                    if (last_rc.lRc == 0)
                    {
                        EstimatedCargoFee.Value = temp_dbl.ToString();
                        EstimatedCargoFee.ColumnIndex = field_mapping_list["ARTICLE_ESTIMATED_CARGO_FEE"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = EstimatedCargoFee.Name;
                    }
                }
            }
            if (!last_rc_error
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD))
            {
                if (field_mapping_list["ARTICLE_ESTIMATED_OTHER"] != -1)
                {
                    last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eOtherCost, out temp_dbl);
                    if (last_rc.lRc == 0)
                    {
                        EstimatedOther.Value = temp_dbl.ToString();
                        EstimatedOther.ColumnIndex = field_mapping_list["ARTICLE_ESTIMATED_OTHER"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = EstimatedOther.Name;
                    }
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_BAR_CODE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eEanCode, out temp_string);
                if (last_rc.lRc == 0)
                {
                    BarCode.Value = temp_string;
                    BarCode.ColumnIndex = field_mapping_list["ARTICLE_BAR_CODE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = BarCode.Name;
                }
            }
            if (!last_rc_error && field_mapping_list["ARTICLE_BAR_CODE_TYPE"] != -1)
            {
                last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.eEanType, out temp_dbl);
                if (last_rc.lRc == 0)
                {
                    BarCodeType.Value = temp_dbl.ToString();
                    BarCodeType.ColumnIndex = field_mapping_list["ARTICLE_BAR_CODE_TYPE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = BarCodeType.Name;
                }
            }
            // Type is read only for eINV and stored as text.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.eINV
                && field_mapping_list["ARTICLE_TYPE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eType, out temp_string);
                if (last_rc.lRc == 0)
                {
                    Type.Value = temp_string;
                    Type.ColumnIndex = field_mapping_list["ARTICLE_TYPE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = Type.Name;
                }
            }
            // The web shop flag uses its own edition set, which includes REC and excludes INV,
            // unlike the neighbouring fields.
            if (!last_rc_error 
                && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                || branelia_program == (int)Adk.SPCSPROGS.eORD
                || branelia_program == (int)Adk.SPCSPROGS.eREC))
            {
                if (field_mapping_list["ARTICLE_WEBSHOP"] != -1)
                {
                    last_rc = Adk.AdkGetBool(pData, (int)Adk.ARTICLE.eDefaultForWeb, out temp_int);
                    if (last_rc.lRc == 0)
                    {
                        Webshop.Value = temp_int.ToString();
                        Webshop.ColumnIndex = field_mapping_list["ARTICLE_WEBSHOP"];
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = Webshop.Name;
                    }
                }
            }
            // This is the last scalar field. A failure here, like any earlier one, also leaves the
            // price-list loop doing nothing, because each of its steps tests last_rc_error first.
            if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS
                && field_mapping_list["ARTICLE_LAND_OF_ORIGIN_CODE"] != -1)
            {
                last_rc = Adk.AdkGetStr(pData, (int)Adk.ARTICLE.eCountryOfOriginCode, out temp_string);
                if (last_rc.lRc == 0)
                {
                    LandOfOriginCode.Value = temp_string;
                    LandOfOriginCode.ColumnIndex = field_mapping_list["ARTICLE_LAND_OF_ORIGIN_CODE"];
                }
                else
                {
                    last_rc_error = true;
                    failed_field_name = LandOfOriginCode.Name;
                }
            }

            // For each price list, the article is looked up again with that list's id, and the
            // price is read from the record that is found. This relies on Number.Value already
            // being read. If ARTICLE_NUMBER is unmapped, Number.Value is not set from this record
            // before the search.
            string field_name = "";
            string pricelist_field_name = "";
            string pricelist_id = "";
            string pricelist_name = "";

            // pricelist_names must be at least as long as pricelist_ids, because it is indexed
            // with the same i.
            for (int i = 0; i < pricelist_ids.Count; i++)
            {
                pricelist_id = pricelist_ids[i];
                pricelist_name = pricelist_names[i];

                // For a list named X, the price field is named Pris['X'] and the id field
                // Prislista['X']. The price name is also what failed_field_name reports for a
                // failure in any step of this iteration, including the key and search calls.
                field_name = "Pris['" + pricelist_name + "']";
                pricelist_field_name = "Prislista['" + pricelist_name + "']";

                // These set calls overwrite the search keys in pData. After the loop, pData is
                // positioned on the last price list's record rather than on the one passed in.
                if (!last_rc_error)
                {
                    // The article number is set again at the start of every iteration rather than
                    // once before the loop, so each search is made with both keys written for that
                    // particular list.
                    last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eArticleNr, Number.Value);
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = field_name;
                    }
                }
                if (!last_rc_error)
                {
                    // The list id comes from pricelist_ids, while the name built above comes from
                    // pricelist_names at the same index. Only the id is used as a search key, and
                    // the name only labels the fields.
                    last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.ePricelistCodeId, pricelist_id);
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = field_name;
                    }
                }
                if (!last_rc_error)
                {
                    // The search needs both the article number and the price list id set as keys
                    // before AdkFind, sorted by article number.
                    last_rc = Adk.AdkSetSortOrder(pData, Adk.ADK_SORT_ORDER.eArticleNr);
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = field_name;
                    }
                }
                if (!last_rc_error)
                {
                    // A nonzero find result ends all further price work. Price and PriceList are
                    // left with only the lists before this one, still in matching order and
                    // length.
                    last_rc = Adk.AdkFind(pData);
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = field_name;
                    }
                }
                if (!last_rc_error)
                {
                    // The price is read from the record the search located, and it is stored as
                    // double text like the other numeric fields.
                    last_rc = Adk.AdkGetDouble(pData, (int)Adk.ARTICLE.ePrice, out temp_dbl);
                    if (last_rc.lRc == 0)
                    {
                        // Both entries are created and added only after the price read succeeds,
                        // and always as a pair, which keeps Price and PriceList the same length. A
                        // failure at any earlier step of the iteration adds neither.
                        BRANELIAInfoField price_entry = new BRANELIAInfoField(field_name);
                        price_entry.Value = temp_dbl.ToString();
                        // Every id in pricelist_ids needs an "ARTICLE_PRICE_<id>" key in the
                        // mapping. A missing key throws KeyNotFoundException here, and a -1 value
                        // becomes a column index that GetFieldsString never prints.
                        price_entry.ColumnIndex = field_mapping_list["ARTICLE_PRICE_" + pricelist_id];

                        BRANELIAInfoField pricelist_entry = new BRANELIAInfoField(pricelist_field_name);
                        // The list id, not its name, is the entry's value. Compare and Complete
                        // match price lists by this value, and ToAdkArticle writes it back as the
                        // list key.
                        pricelist_entry.Value = pricelist_id;

                        // The two Adds run together. If either were moved or made conditional,
                        // index i would no longer pair a price with its list in Compare, Complete,
                        // ToAdkArticle or GetFieldsString.
                        Price.Add(price_entry);
                        PriceList.Add(pricelist_entry);
                    }
                    else
                    {
                        last_rc_error = true;
                        failed_field_name = field_name;
                    }
                }
            }

            // When every step succeeds, the result is the last price read, or the last scalar read
            // when pricelist_ids is empty. After a failure it is the failing call's result,
            // because no call follows it.
            return last_rc;
        }

        /// <summary>
        /// Writes this object into pData for one price list. pl_index 0 writes all fields, while
        /// pl_index &gt; 0 writes only the article number and the price for that list. The caller
        /// is expected to call once per price list and save between calls. Unset fields are not
        /// written. Each check reads last_rc, so a field that is unset leaves lRc at its previous
        /// value, which is 0 until a call fails.
        /// </summary>
        public Adk.ADK_ERROR ToAdkArticle(ref int pData, int pl_index, int branelia_program)
        {
            Adk.ADK_ERROR last_rc = new Adk.ADK_ERROR();
            // Starts at 0 so that an unset first field does not count as a failure.
            last_rc.lRc = 0;
            // Once true, every later step is skipped, including the price and bar code steps, so
            // only the first failing set call is reported.
            bool last_rc_error = false;
            failed_field_name = "";

            if (!last_rc_error)
            {
                // Written for every pl_index, so even a call with pl_index above 0, which
                // otherwise writes only a price, still carries the article number.
                if (Number.IsSet)
                {
                    last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eArticleNr, Number.Value);
                }
                if (last_rc.lRc != 0)
                {
                    last_rc_error = true;
                    failed_field_name = Number.Name;
                }
            }
            // All field data is written only with the first price list, so later calls do not
            // rewrite unchanged fields.
            if (pl_index == 0)
            {
                if (!last_rc_error)
                {
                    if (Name.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eName, Name.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Name.Name;
                    }
                }
                if (!last_rc_error)
                {
                    // NameX is written for ePYS, eORD and eINV only, the same set used when it is
                    // read.
                    if (branelia_program == (int)Adk.SPCSPROGS.ePYS
                        || branelia_program == (int)Adk.SPCSPROGS.eORD
                        || branelia_program == (int)Adk.SPCSPROGS.eINV)
                    {
                        if (NameX.IsSet)
                        {
                            last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eOtherName, NameX.Value);
                        }
                        if (last_rc.lRc != 0)
                        {
                            last_rc_error = true;
                            failed_field_name = NameX.Name;
                        }
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (ShortName.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eShortName, ShortName.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = ShortName.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (Group.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eGroup, Group.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Group.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (AccountingCode.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eAccountingCode, AccountingCode.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = AccountingCode.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (StockGoods.IsSet)
                    {
                        // Flags are passed through ValueAdkBool and numbers through
                        // ValueAdkDouble, not as the raw Value text, which InsertAdkArticle filled
                        // with the int or double formatted as text.
                        last_rc = Adk.AdkSetBool(pData, (int)Adk.ARTICLE.eStockGoods,
                            StockGoods.ValueAdkBool);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = StockGoods.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (UnitCode.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eUnitCode, UnitCode.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = UnitCode.Name;
                    }
                }
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD
                    || branelia_program == (int)Adk.SPCSPROGS.eINV))
                {
                    if (SortOrder.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eSortOrder, SortOrder.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = SortOrder.Name;
                    }
                }
                // Stock quantity is written only for REC and INV, even though it is read for every
                // edition.
                if (!last_rc_error)
                {
                    if (branelia_program == (int)Adk.SPCSPROGS.eREC
                        || branelia_program == (int)Adk.SPCSPROGS.eINV)
                    {
                        if (QuantityInStock.IsSet)
                        {
                            last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eQuantityInStock,
                                QuantityInStock.ValueAdkDouble);
                        }
                        if (last_rc.lRc != 0)
                        {
                            last_rc_error = true;
                            failed_field_name = QuantityInStock.Name;
                        }
                    }
                }
                // The order point, minimum and maximum order, weight and volume steps below are
                // written only for ePYS, matching their reads.
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (OrderPoint.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eOrderPoint,
                            OrderPoint.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = OrderPoint.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (MinimumOrder.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eMinOrder,
                            MinimumOrder.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = MinimumOrder.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (MaximumOrder.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eMaxOrder,
                            MaximumOrder.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = MaximumOrder.Name;
                    }
                }
                // The delivery time is written as a double for ePYS and eORD only.
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD))
                {
                    if (TimeOfDelivery.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eTimeOfDelivery,
                            TimeOfDelivery.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = TimeOfDelivery.Name;
                    }
                }
                // The place in stock is written as text for ePYS and eORD.
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD))
                {
                    if (PlaceInStock.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.ePlaceInStock,
                            PlaceInStock.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = PlaceInStock.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (Weight.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eWeight,
                            Weight.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Weight.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (Volume.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eVolume,
                            Volume.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Volume.Name;
                    }
                }
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD))
                {
                    if (SupplierNumber.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eSupplierNr,
                            SupplierNumber.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = SupplierNumber.Name;
                    }
                }
                // The flag for Adk.ARTICLE.eNa is written only for ePYS.
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (NoteOfOutstandingArticles.IsSet)
                    {
                        last_rc = Adk.AdkSetBool(pData, (int)Adk.ARTICLE.eNa,
                            NoteOfOutstandingArticles.ValueAdkBool);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = NoteOfOutstandingArticles.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (LandOfOrigin.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eOriginCountry,
                            LandOfOrigin.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = LandOfOrigin.Name;
                    }
                }
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (ExportCode.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eExpCode, ExportCode.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = ExportCode.Name;
                    }
                }
                // The remarks and the document path are written for every edition whenever they
                // are set.
                if (!last_rc_error)
                {
                    if (Remark1.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eRemark1, Remark1.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Remark1.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (Remark2.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eRemark2, Remark2.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Remark2.Name;
                    }
                }
                if (!last_rc_error)
                {
                    if (DocumentPath.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eDocumentPath,
                            DocumentPath.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = DocumentPath.Name;
                    }
                }
                // ClosingFlag is written for ePYS, eORD and eINV, the same set as its read.
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD
                    || branelia_program == (int)Adk.SPCSPROGS.eINV))
                {
                    if (ClosingFlag.IsSet)
                    {
                        last_rc = Adk.AdkSetBool(pData, (int)Adk.ARTICLE.eClosingFlag,
                            ClosingFlag.ValueAdkBool);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = ClosingFlag.Name;
                    }
                }
                // The purchase cost is written for every edition, while the freight and other cost
                // below are limited to ePYS and eORD.
                if (!last_rc_error)
                {
                    if (EstimatedPurchasePrice.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.ePurchaseCost,
                            EstimatedPurchasePrice.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = EstimatedPurchasePrice.Name;
                    }
                }
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD))
                {
                    if (EstimatedCargoFee.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eFreight,
                            EstimatedCargoFee.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = EstimatedCargoFee.Name;
                    }
                }
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD))
                {
                    if (EstimatedOther.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eOtherCost,
                            EstimatedOther.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = EstimatedOther.Name;
                    }
                }
            }
            // Both lists are checked because Complete or a failed read can leave fewer entries
            // than pl_index requires. In that case the price step is skipped without an error.
            if (PriceList.Count > pl_index && Price.Count > pl_index)
            {
                // Trace for pl_index 1 with two lists: the number is written, the index-0 block is
                // skipped, PriceList[1] and then Price[1] are written, and the bar code block is
                // skipped. At most three set calls happen.
                if (!last_rc_error)
                {
                    // The list id is set before its price, the same id-first order that
                    // InsertAdkArticle uses when it sets its search keys.
                    if (PriceList[pl_index].IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.ePricelistCodeId,
                            PriceList[pl_index].Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = PriceList[pl_index].Name;
                    }
                }
                if (!last_rc_error)
                {
                    // Price is tested with == true while the list id is not, but both read the
                    // same IsSet property and behave alike.
                    if (Price[pl_index].IsSet == true)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.ePrice,
                            Price[pl_index].ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Price[pl_index].Name;
                    }
                }
            }
            // The bar code and the following fields are written after the price for the first
            // list, so a price failure stops them too.
            if (pl_index == 0)
            {
                if (!last_rc_error)
                {
                    if (BarCode.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eEanCode, BarCode.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = BarCode.Name;
                    }
                }
                if (!last_rc_error)
                {
                    // The bar code type goes back through ValueAdkDouble, matching the double read
                    // that filled it.
                    if (BarCodeType.IsSet)
                    {
                        last_rc = Adk.AdkSetDouble(pData, (int)Adk.ARTICLE.eEanType,
                            BarCodeType.ValueAdkDouble);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = BarCodeType.Name;
                    }
                }
                // Type is written only for eINV.
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.eINV)
                {
                    if (Type.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eType, Type.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Type.Name;
                    }
                }
                if (!last_rc_error
                    && (branelia_program == (int)Adk.SPCSPROGS.ePYS
                    || branelia_program == (int)Adk.SPCSPROGS.eORD
                    || branelia_program == (int)Adk.SPCSPROGS.eREC))
                {
                    if (Webshop.IsSet)
                    {
                        last_rc = Adk.AdkSetBool(pData, (int)Adk.ARTICLE.eDefaultForWeb,
                            Webshop.ValueAdkBool);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = Webshop.Name;
                    }
                }
                // LandOfOriginCode is the last write of the method and happens only for ePYS.
                if (!last_rc_error && branelia_program == (int)Adk.SPCSPROGS.ePYS)
                {
                    if (LandOfOriginCode.IsSet)
                    {
                        last_rc = Adk.AdkSetStr(pData, (int)Adk.ARTICLE.eCountryOfOriginCode,
                            LandOfOriginCode.Value);
                    }
                    if (last_rc.lRc != 0)
                    {
                        last_rc_error = true;
                        failed_field_name = LandOfOriginCode.Name;
                    }
                }
            }

            // On success lRc is 0, either from the last set call or from the initial value when
            // nothing was written. On failure this is the failing call's result, with
            // Failed_Field_Name naming that field or price entry.
            return last_rc;
        }

        /// <summary>
        /// Returns false as soon as a field set on this object differs as text from the same field
        /// in ArticleInfo. Fields unset here are ignored, so this is a one-sided check. For
        /// example, this object with only Name="A" equals any record whose Name is "A". Despite the
        /// ref, ArticleInfo is not changed.
        /// </summary>
        public bool Compare(ref BRANELIAArticleInfo ArticleInfo)
        {
            // Starts true, and every later block runs only while it is still true, so the first
            // differing field ends the checks and the rest are skipped.
            bool article_is_equal = true;

            if (article_is_equal)
            {
                // Only this object's IsSet is consulted. Whether ArticleInfo's field is set is
                // never checked, so its Value is compared whatever its state.
                if (Number.Value != ArticleInfo.Number.Value
                    && Number.IsSet == true) 
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Name.Value != ArticleInfo.Name.Value
                    && Name.IsSet == true) 
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (NameX.Value != ArticleInfo.NameX.Value
                    && NameX.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (ShortName.Value != ArticleInfo.ShortName.Value
                    && ShortName.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Group.Value != ArticleInfo.Group.Value
                    && Group.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (AccountingCode.Value != ArticleInfo.AccountingCode.Value
                    && AccountingCode.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (StockGoods.Value != ArticleInfo.StockGoods.Value
                    && StockGoods.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (UnitCode.Value != ArticleInfo.UnitCode.Value
                    && UnitCode.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (SortOrder.Value != ArticleInfo.SortOrder.Value
                    && SortOrder.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (QuantityInStock.Value != ArticleInfo.QuantityInStock.Value
                    && QuantityInStock.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (OrderPoint.Value != ArticleInfo.OrderPoint.Value
                    && OrderPoint.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (MinimumOrder.Value != ArticleInfo.MinimumOrder.Value
                    && MinimumOrder.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (MaximumOrder.Value != ArticleInfo.MaximumOrder.Value
                    && MaximumOrder.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (TimeOfDelivery.Value != ArticleInfo.TimeOfDelivery.Value
                    && TimeOfDelivery.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (PlaceInStock.Value != ArticleInfo.PlaceInStock.Value
                    && PlaceInStock.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Weight.Value != ArticleInfo.Weight.Value
                    && Weight.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Volume.Value != ArticleInfo.Volume.Value
                    && Volume.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (SupplierNumber.Value != ArticleInfo.SupplierNumber.Value
                    && SupplierNumber.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (NoteOfOutstandingArticles.Value != ArticleInfo.NoteOfOutstandingArticles.Value
                    && NoteOfOutstandingArticles.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (LandOfOrigin.Value != ArticleInfo.LandOfOrigin.Value
                    && LandOfOrigin.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (ExportCode.Value != ArticleInfo.ExportCode.Value
                    && ExportCode.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Remark1.Value != ArticleInfo.Remark1.Value
                    && Remark1.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Remark2.Value != ArticleInfo.Remark2.Value
                    && Remark2.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (DocumentPath.Value != ArticleInfo.DocumentPath.Value
                    && DocumentPath.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (ClosingFlag.Value != ArticleInfo.ClosingFlag.Value
                    && ClosingFlag.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (EstimatedPurchasePrice.Value != ArticleInfo.EstimatedPurchasePrice.Value
                    && EstimatedPurchasePrice.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (EstimatedCargoFee.Value != ArticleInfo.EstimatedCargoFee.Value
                    && EstimatedCargoFee.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (EstimatedOther.Value != ArticleInfo.EstimatedOther.Value
                    && EstimatedOther.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            // i and k are declared outside the loops but reset by each for header, so they carry
            // no value from one loop into the next.
            int i = 0;
            int k = 0;
            // Compares prices only for price list ids present in both records. For example, this
            // object with list "1" at 10 and ArticleInfo with list "1" at 10 and list "2" at 5
            // compare equal. Price[i] and ArticleInfo.Price[k] depend on the two lists staying
            // parallel.
            for(i=0;i<PriceList.Count && article_is_equal != false;i++)
            {
                // For each of this object's lists, every list in ArticleInfo is scanned. If one id
                // appears twice there, both of its prices must equal Price[i] for the result to
                // stay true.
                for( k=0;k<ArticleInfo.PriceList.Count && article_is_equal != false;k++)
                {
                    // Unlike the scalar fields, IsSet is not tested for prices, so an entry here
                    // is compared even when it is marked unset.
                    if (PriceList[i].Value == ArticleInfo.PriceList[k].Value
                        && Price[i].Value != ArticleInfo.Price[k].Value)
                    {
                        article_is_equal = false;
                    }
                }
            }
            // The bar code fields and those after it are checked only if no shared price list
            // differed, the same position they take in ToAdkArticle's write order.
            if (article_is_equal)
            {
                if (BarCode.Value != ArticleInfo.BarCode.Value
                    && BarCode.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (BarCodeType.Value != ArticleInfo.BarCodeType.Value
                    && BarCodeType.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Type.Value != ArticleInfo.Type.Value
                    && Type.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (Webshop.Value != ArticleInfo.Webshop.Value
                    && Webshop.IsSet == true)
                {
                    article_is_equal = false;
                }
            }
            if (article_is_equal)
            {
                if (LandOfOriginCode.Value != ArticleInfo.LandOfOriginCode.Value
                    && LandOfOriginCode.IsSet == true)
                {
                    article_is_equal = false;
                }
            }

            // Returns true when no set field and no shared price list differed. An object with
            // nothing set and no price lists therefore compares equal to any article.
            return article_is_equal;
        }

        /// <summary>
        /// Fills only the fields that are unset here with values set in ArticleInfo. Values already
        /// set are kept, so this object wins on conflicts. Only Value is copied, and ColumnIndex
        /// keeps this object's value.
        /// </summary>
        public void Complete(ref BRANELIAArticleInfo ArticleInfo)
        {
            // Example: with Name unset here and "B" in ArticleInfo, Name becomes "B". With Name
            // "A" here, it stays "A" whatever ArticleInfo holds.
            if (!Number.IsSet && ArticleInfo.Number.IsSet)
            {
                Number.Value = ArticleInfo.Number.Value;
            }
            if (!Name.IsSet && ArticleInfo.Name.IsSet)
            {
                Name.Value = ArticleInfo.Name.Value;
            }
            if (!NameX.IsSet && ArticleInfo.NameX.IsSet)
            {
                NameX.Value = ArticleInfo.NameX.Value;
            }
            if (!ShortName.IsSet && ArticleInfo.ShortName.IsSet)
            {
                ShortName.Value = ArticleInfo.ShortName.Value;
            }
            if (!Group.IsSet && ArticleInfo.Group.IsSet)
            {
                Group.Value = ArticleInfo.Group.Value;
            }
            if (!AccountingCode.IsSet && ArticleInfo.AccountingCode.IsSet)
            {
                AccountingCode.Value = ArticleInfo.AccountingCode.Value;
            }
            if (!StockGoods.IsSet && ArticleInfo.StockGoods.IsSet)
            {
                StockGoods.Value = ArticleInfo.StockGoods.Value;
            }
            if (!UnitCode.IsSet && ArticleInfo.UnitCode.IsSet)
            {
                UnitCode.Value = ArticleInfo.UnitCode.Value;
            }
            if (!SortOrder.IsSet && ArticleInfo.SortOrder.IsSet)
            {
                SortOrder.Value = ArticleInfo.SortOrder.Value;
            }
            if (!QuantityInStock.IsSet && ArticleInfo.QuantityInStock.IsSet)
            {
                // Numeric text is copied as it stands, without being parsed again, so its format
                // stays whatever ArticleInfo stored.
                QuantityInStock.Value = ArticleInfo.QuantityInStock.Value;
            }
            if (!OrderPoint.IsSet && ArticleInfo.OrderPoint.IsSet)
            {
                OrderPoint.Value = ArticleInfo.OrderPoint.Value;
            }
            if (!MinimumOrder.IsSet && ArticleInfo.MinimumOrder.IsSet)
            {
                MinimumOrder.Value = ArticleInfo.MinimumOrder.Value;
            }
            if (!MaximumOrder.IsSet && ArticleInfo.MaximumOrder.IsSet)
            {
                MaximumOrder.Value = ArticleInfo.MaximumOrder.Value;
            }
            if (!TimeOfDelivery.IsSet && ArticleInfo.TimeOfDelivery.IsSet)
            {
                TimeOfDelivery.Value = ArticleInfo.TimeOfDelivery.Value;
            }
            if (!PlaceInStock.IsSet && ArticleInfo.PlaceInStock.IsSet)
            {
                PlaceInStock.Value = ArticleInfo.PlaceInStock.Value;
            }
            if (!Weight.IsSet && ArticleInfo.Weight.IsSet)
            {
                Weight.Value = ArticleInfo.Weight.Value;
            }
            if (!Volume.IsSet && ArticleInfo.Volume.IsSet)
            {
                Volume.Value = ArticleInfo.Volume.Value;
            }
            if (!SupplierNumber.IsSet && ArticleInfo.SupplierNumber.IsSet)
            {
                SupplierNumber.Value = ArticleInfo.SupplierNumber.Value;
            }
            if (!NoteOfOutstandingArticles.IsSet && ArticleInfo.NoteOfOutstandingArticles.IsSet)
            {
                NoteOfOutstandingArticles.Value = ArticleInfo.NoteOfOutstandingArticles.Value;
            }
            if (!LandOfOrigin.IsSet && ArticleInfo.LandOfOrigin.IsSet)
            {
                LandOfOrigin.Value = ArticleInfo.LandOfOrigin.Value;
            }
            if (!ExportCode.IsSet && ArticleInfo.ExportCode.IsSet)
            {
                ExportCode.Value = ArticleInfo.ExportCode.Value;
            }
            if (!Remark1.IsSet && ArticleInfo.Remark1.IsSet)
            {
                Remark1.Value = ArticleInfo.Remark1.Value;
            }
            if (!Remark2.IsSet && ArticleInfo.Remark2.IsSet)
            {
                Remark2.Value = ArticleInfo.Remark2.Value;
            }
            if (!DocumentPath.IsSet && ArticleInfo.DocumentPath.IsSet)
            {
                DocumentPath.Value = ArticleInfo.DocumentPath.Value;
            }
            if (!ClosingFlag.IsSet && ArticleInfo.ClosingFlag.IsSet)
            {
                ClosingFlag.Value = ArticleInfo.ClosingFlag.Value;
            }
            if (!EstimatedPurchasePrice.IsSet && ArticleInfo.EstimatedPurchasePrice.IsSet)
            {
                EstimatedPurchasePrice.Value = ArticleInfo.EstimatedPurchasePrice.Value;
            }
            if (!EstimatedCargoFee.IsSet && ArticleInfo.EstimatedCargoFee.IsSet)
            {
                EstimatedCargoFee.Value = ArticleInfo.EstimatedCargoFee.Value;
            }
            if (!EstimatedOther.IsSet && ArticleInfo.EstimatedOther.IsSet)
            {
                EstimatedOther.Value = ArticleInfo.EstimatedOther.Value;
            }

            // Adds each price list of ArticleInfo whose id is not already present here, together
            // with its price. The same field objects are added, not copies, so later changes to
            // them show in both records.
            bool add_pricelist_element;

            // Lists are taken in ArticleInfo's order and appended after this object's own. The
            // pl_index values of a later ToAdkArticle call follow that combined order, with this
            // object's lists first.
            for (int i = 0; i < ArticleInfo.PriceList.Count; i++)
            {
                add_pricelist_element = true;

                // PriceList grows inside the outer loop, so this scan also sees lists added by
                // earlier iterations. An id that appears twice in ArticleInfo is therefore added
                // only once.
                foreach (BRANELIAInfoField element in PriceList)
                {
                    // The scan does not stop at a match, but further matches only clear the flag
                    // again, so the outcome is the same.
                    if (ArticleInfo.PriceList[i].Value == element.Value)
                    {
                        add_pricelist_element = false;
                    }
                }

                if (add_pricelist_element)
                {
                    PriceList.Add(ArticleInfo.PriceList[i]);
                    // Price[i] is taken at the same index as PriceList[i], which relies on
                    // ArticleInfo's two lists being parallel. A shorter ArticleInfo.Price makes
                    // this indexer throw ArgumentOutOfRangeException.
                    Price.Add(ArticleInfo.Price[i]);
                }
            }

            if (!BarCode.IsSet && ArticleInfo.BarCode.IsSet)
            {
                BarCode.Value = ArticleInfo.BarCode.Value;
            }
            if (!BarCodeType.IsSet && ArticleInfo.BarCodeType.IsSet)
            {
                BarCodeType.Value = ArticleInfo.BarCodeType.Value;
            }
            if (!Type.IsSet && ArticleInfo.Type.IsSet)
            {
                Type.Value = ArticleInfo.Type.Value;
            }
            if (!Webshop.IsSet && ArticleInfo.Webshop.IsSet)
            {
                Webshop.Value = ArticleInfo.Webshop.Value;
            }
            if (!LandOfOriginCode.IsSet && ArticleInfo.LandOfOriginCode.IsSet)
            {
                LandOfOriginCode.Value = ArticleInfo.LandOfOriginCode.Value;
            }
        }

        /// <summary>
        /// Builds one line of num_columns cells joined by divider. Each set field goes to its
        /// ColumnIndex, and columns with no field are left empty. Example: with 3 columns, divider
        /// ";", Number "A1" at 0 and a price "10" at 2, the result is "A1;;10". Indices outside
        /// 0..num_columns-1 are dropped. When two fields share an index, the later one wins, and
        /// prices come after InfoFields.
        /// </summary>
        public override string GetFieldsString(int num_columns, string divider)
        {
            // Keyed by column index. Assigning through the indexer replaces an earlier value at
            // the same key instead of throwing as Add would, which is what lets a later field win
            // a shared column.
            SortedList<int, string> temp_list = new SortedList<int, string>();
            string return_str;

            foreach (BRANELIAInfoField field in InfoFields)
            {
                // Unset fields add nothing, so their column is printed empty even when their
                // ColumnIndex points at it.
                if (field.IsSet == true)
                {
                    temp_list[field.ColumnIndex] = field.Value;
                }
            }

            // Prices are written whether or not they are marked set, because each was created from
            // a successful read.
            foreach (BRANELIAInfoField field in Price)
            {
                temp_list[field.ColumnIndex] = field.Value;
            }

            return_str = "";
            // The divider goes before every column except the first, so n columns always give n-1
            // dividers, even when every cell is empty. With 3 columns, divider ";" and no data,
            // the result is ";;", and a num_columns of 0 or less gives "".
            for (int i = 0; i < num_columns; i++)
            {
                if (i > 0)
                {
                    return_str = return_str + divider;
                }
                // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                // column that has no value.
                if (temp_list.ContainsKey(i) == true)
                {
                    return_str = return_str + temp_list[i];
                }
            }

            return return_str;
        }

        /// <summary>
        /// The per-list price fields are exposed as the dynamic fields, rebuilt from Price each
        /// time so the set stays current after a read or Complete.
        /// </summary>
        public override void PrepareDynamicFieldsList()
        {
            // Cleared first so that repeated calls do not stack duplicates. Afterwards
            // DynamicFields holds exactly Price's entries in Price's order, and none of the scalar
            // fields.
            DynamicFields.Clear();
            foreach(BRANELIAInfoField field in Price)
            {
                DynamicFields.AddLast(field);
            }
        }
    }
}
