/*
 * Binds the exports of the native Adk.dll to managed signatures, together with the numeric ids
 * those calls expect: table ids, per-table field ids, sort orders and result codes. A caller opens
 * a database with AdkOpen or AdkOpenEx and gets an Int32 data handle from AdkCreateData for a
 * table id. It then sets or reads fields on that handle by field id, moves or writes with calls
 * such as AdkFind, AdkNext, AdkAdd and AdkUpdate, and hands the handle to AdkDeleteStruct. Most
 * calls return an ADK_ERROR of numeric codes, whose values the ADKE, ADKW and ADKEGS constants
 * list. Text results are copied out of stack buffers and cut at the first NUL.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;



namespace AdkWrapper
{
    /// <summary>
    /// Holds only constants, nested types and static methods, so it keeps no state of its own;
    /// anything shared between calls lives behind the native handles. The pointer-based bindings
    /// need the project's unsafe compiler option. Adk.dll must be loadable at run time, or the
    /// first call throws DllNotFoundException.
    /// </summary>
    public class Adk
    {


        /// <summary>
        /// Field kinds that AdkGetType writes through its out parameter. The values are explicit
        /// and skip 3, so a native integer cast to this enum can be a value with no named member.
        /// By name, each kind except eUnused pairs with a getter and setter here: eBool with
        /// AdkGetBool and AdkSetBool, eChar with AdkGetStr and AdkSetStr, eDouble with the double
        /// pair, eDate with the date pair and eData with AdkGetData and AdkSetData.
        /// </summary>
        public enum ADK_FIELD_TYPE
        {
            eUnused = 0,
            eBool = 1,
            eChar = 2,
            eDouble = 4,
            /// <summary>
            /// eDate fields travel as Int32 in the same form that AdkGetDate returns, AdkSetDate
            /// takes, AdkDateToLong produces from text and AdkLongToDate turns back into text; they
            /// are never DateTime values in this class.
            /// </summary>
            eDate = 5,
            /// <summary>
            /// eData fields hold another Int32 handle rather than a value, such as a row block from
            /// AdkCreateDataRow, which AdkSetData stores and AdkGetData reads back by index.
            /// </summary>
            eData = 6
        };

        /// <summary>
        /// Read/write states numbered 0 and 1. AdkIsReadWrite reports the same distinction as a
        /// Boolean rather than as this enum, so a caller converting between the two maps false to
        /// eReadOnly and true to eReadWrite.
        /// </summary>
        public enum ADK_RW
        {
            eReadOnly = 0,
            eReadWrite = 1
        };

        /// <summary>
        /// Sort orders for AdkSetSortOrder, which passes the enum's int value to the native side.
        /// No member before the aliases at the end has an explicit value, so each one is its
        /// position counted from 0. For example eCustomerNr is 0, eArticleNr, the seventeenth
        /// member, is 16, and eCodeOfPriceList is 43. Inserting, removing or reordering a member
        /// shifts every later value, and the native side would then apply a different order for the
        /// same name.
        /// </summary>
        public enum ADK_SORT_ORDER
        {
            eCustomerNr,
            eCustomerName,
            eSupplierNr,
            eSupplierName,
            eCustomerShortName,
            eCustomerPostCode,
            eCustomerSortOrder,
            eOfferNr,
            eOfferDate,
            eOrderNr,
            eOrderDate,
            eOrderDeliveryDate,
            eInvoiceNr,
            eInvoiceDate,
            eSupplierInvoiceNr,
            eSupplierInvoiceExpireDate,
            eArticleNr,
            eArticleName,
            eArticleShortName,
            eArticleSortOrder,
            eArticleGroup,
            eAccountNr,
            eAccountText,
            eProjectCode,
            eProjectName,
            eSupplierShortName,
            eSupplierSortOrder,
            eSupplierTelephone,
            eCodeOfTermsOfDelivery,
            eCodeOfWayOfDelivery,
            eCodeOfTermsOfPayment,
            eCodeOfLanguage,
            eCodeOfLanguageText,
            eCodeOfCurrency,
            eCodeOfCustomerCategory,
            eCodeOfDistrict,
            eCodeOfSeller,
            eDiscountAgreementNr,
            eDiscountAgreementText,
            eCodeOfArticleGroup,
            eCodeOfArticleAccount,
            eCodeOfUnit,
            eCodeOfProfitCentreUnit,
            eCodeOfPriceList,
            eOfferNotOrderCustomerNr,
            eOfferNotPrintedOfferNr,
            eOfferNotPrintedDate,
            eOfferNotPrintedCustomerNr,
            eOfferNotPrintedCustomerName,
            eOrderNoInvoiceCustomerNr,
            eOrderBackorderOrderNr,
            eOrderNotPrintedOrderNr,
            eOrderNotPrintedDate,
            eOrderNotPrintedCustomerNr,
            eOrderNotPrintedCustomerName,
            eOrderNotPrintedDeliveryDate,
            eOrderNoDeliveryNoteOrderNr,
            eOrderNoDeliveryNoteDate,
            eOrderNoDeliveryNoteCustomerNr,
            eOrderNoDeliveryNoteCustomerName,
            eOrderNoDeliveryNoteDeliveryDate,
            eInvoiceInledgerExpireDate,
            eInvoiceInledgerCustomerNr,
            eInvoiceInledgerCustomerName,
            eInvoiceInledgerInvoiceNr,
            eInvoiceNotPayedCustomerNr,
            eInvoiceNotPayedDate,
            eInvoicePayedCustomerNr,
            eInvoiceManuellInvoiceNr,
            eInvoiceNotPrintedInvoiceNr,
            eInvoiceNotPrintedDate,
            eInvoiceNotPrintedCustomerNr,
            eInvoiceNotPrintedCustomerName,
            eInvoiceNoIntrestInvoiceNr,
            eInvoiceNoIntrestCustomerNr,
            eInvoiceAgreementInvoiceNr,
            eSupplierInvoiceNotPayedInvoiceNr,
            eSupplierInvoiceNotPayedSupplierNr,
            eSupplierInvoiceNotPayedSupplierName,
            eSupplierInvoiceNotPayedExpireDate,
            eSupplierInvoicePayedSupplierNr,
            eSupplierInvoicePaymentAbroadInvoiceNr,
            eSupplierInvoicePaymentAbroadSupplierNr,
            eSupplierInvoicePaymentAbroadSupplierName,
            eSupplierInvoicePaymentAbroadExpireDate,
            eSupplierInvoiceDomesticInvoiceNr,
            eSupplierInvoiceDomesticSupplierNr,
            eSupplierInvoiceDomesticSupplierName,
            eSupplierInvoiceDomesticExpireDate,
            eSupplierInvoiceNotJournalInvoiceNr,
            eArticleLackOf,
            eArticlePlaceInStock,
            eAccountActiveNr,
            eAccountActiveText,
            eProjectNotFinishedCode,
            eProjectNotFinishedName,
            eProjectFinishedCode,
            eProjectFinishedName,
            eManualDeliveryIn,
            eManualDeliveryOut,
            eDispatcher,
            eBookingNr,
            eBookingSupplierNumber,
            eBookingSupplierName,
            eBookingNotPrintedBookingNr,
            eBookingNotPrintedSupplierNumber,
            eBookingNotPrintedDeliveryDate,
            eBookingNotDeliveredBookingNr,
            eBookingNotDeliveredSupplierNumber,
            eBookingNotDeliveredSupplierName,
            eBookingNotDeliveredSupplierDeliveryDate,
            eCustomerDiscountRowArtGrp,
            eCustomerDiscountRowArtNr,
            eArticleParcelRowNrParcel,
            eArticleParcelArticleNrParcel,
            eArticleParcelArticleNr,
            eArticleNameNr,
            ePriceArticleNr,
            ePriceBaseArticleNr,
            ePriceNotBaseArticleNr,
            ePriceList,
            ePriceBaseList,
            ePriceNotBaseList,
            ePurchasePriceArticleNrBase,
            ePurchasePriceArticleNrStf,
            ePurchasePriceArticleNrAll,
            ePurchasePriceSupplierNrBase,
            ePurchasePriceSupplierNrStf,
            ePurchasePriceSupplierArticleNr,
            eWayOfPayment,
            /// <summary>
            /// Counting on from eCustomerNr at 0, eMemberNr lands on 130. The code list has
            /// ADKE_NOT_VALID_SORTORDER (104), ADKE_SET_SORT_ORDER (117) and
            /// ADKE_SORTORDER_NOT_IN_ADM_VER (321) for orders the native side does not accept.
            /// </summary>
            eMemberNr,
            eMemberFirstName,
            eMemberLastName,
            eMemberPostCode,
            eMemberPersonalNumber,
            eMemberCategory,
            eMemberFreeCategory1,
            eMemberFreeCategory2,
            eMemberFreeCategory3,
            eMemberFreeCategory4,
            eMemberFreeCategory5,
            eMemberFreeCategory6,
            eMemberFreeCategory7,
            eMemberFreeCategory8,
            eMemberFreeCategory9,
            eMemberFreeCategory10,
            eDeliveryNoteNr,
            eDeliveryNoteSupplierNumber,
            eDeliveryNoteSupplierName,
            eDeliveryNoteInvoiceNotSentDeliveryNoteNr,
            eDeliveryNoteInvoiceNotSentSupplierNumber,
            eDeliveryNoteInvoiceNotSentSupplierName,
            ePackageOrderNr,
            eImpPackageDelNoteNr,
            /// <summary>
            /// These four are aliases. Each takes the value of an earlier member and does not
            /// advance the count: Sort_paxArtId is 16, Sort_paxPrcLstId 43, BY_NUMBER 0 and eSK_KNR
            /// 2. Because the values are shared, Enum.GetName and ToString on 16 may return either
            /// eArticleNr or Sort_paxArtId.
            /// </summary>
            Sort_paxArtId = eArticleNr,
            Sort_paxPrcLstId = eCodeOfPriceList,
            BY_NUMBER = eCustomerNr,
            eSK_KNR = eSupplierNr
        };

        /// <summary>
        /// Five Int32 result fields that most native calls return by value. A C# struct has
        /// sequential layout by default, so the field order and types here fix the 20-byte layout
        /// that the native side fills. Adding, removing or reordering a field would misread every
        /// result. AdkGetErrorText takes this struct back and describes one field at a time.
        /// </summary>
        public struct ADK_ERROR
        {
            /// <summary>
            /// The result code; ADKE_OK and its alias ADK_SUCCESS are 0, and the ADKE, ADKW and
            /// ADKEGS constants list the other values it can be compared with.
            /// </summary>
            public int lRc;
            /// <summary>
            /// This field and the three after it locate the result. AdkGetErrorText turns each into
            /// text when given the selector of the same position, elDbTable, elField, elFunction or
            /// elProgramPart.
            /// </summary>
            public int lDbTable;
            public int lField;
            public int lFunction;
            public int lProgramPart;
        }

        /// <summary>
        /// Selects which ADK_ERROR field AdkGetErrorText describes. The values 0 to 4 follow the
        /// struct's field order, lRc first. The last three members are aliases with value 0, so
        /// each of them asks for text about the result code.
        /// </summary>
        public enum ADK_ERROR_TEXT_TYPE
        {
            elRc = 0,
            elDbTable = 1,
            elField = 2,
            elFunction = 3,
            elProgramPart = 4,
            Default = elRc,
            ADK_ERROR_TEXT_LANGUAGE = elRc,
            ERT_DESCRIPTION_CODE = elRc
        }

        // AdkWrapper Constants
        public const int MAX_ELEMENTS = 200;
        /// <summary>
        /// MAX_ELEMENTS and MAX_FIELD are both 200. The highest field id in any block below is 117
        /// (ADK_OOI_HEAD_LAST), so every field id declared in this class stays under this bound.
        /// </summary>
        public const int MAX_FIELD = 200;

        /// <summary>
        /// Fixed widths kept under their names as given. The getters in this class size their own
        /// buffers instead: AdkGetStr and AdkGetAdmSize use 100 bytes, AdkGetErrorText 1024, and
        /// the other wrappers take a length from the caller. AdkGetLength reports a field's length
        /// from the native side at run time.
        /// </summary>
        public const int LENGTH_POSTNR = 12;
        public const int LENGTH_ORT = 24;
        public const int LENGTH_POSTADRESS = 37;
        public const int LENGTH_NAMN = 50;
        public const int VERID_LEN = 9;
        public const int VERNR_LEN = 7;

        public const int LENGTH_EPOSTADR = 70;

        /// <summary>
        /// Four variant ids, 1 to 4. The ADK_SPCS* aliases and the SPCSPROGS, ADK and
        /// BRANELIAProgram enums near the end reuse exactly these values in this order, so a change
        /// here changes all of them.
        /// </summary>
        public const int ADKI_ADMIN2000 = 1;
        public const int ADKI_ADMIN1000 = 2;
        public const int ADKI_ADMIN500 = 3;
        public const int ADKI_FORENING = 4;

        /************************************************************/
        public const int ADK_DB_CUSTOMER = 0;
        /// <summary>
        /// Table ids, numbered from 0 (ADK_DB_CUSTOMER) to 56 without gaps. A table id goes to
        /// AdkCreateData, AdkCreateDataRow and AdkGetFieldName to say which table a handle or field
        /// name belongs to. Each table has its own block of field ids further down. Field numbers
        /// restart at 0 per block, so the same number names different fields in different tables: 1
        /// is ADK_CUSTOMER_NAME on a customer handle but ADK_ARTICLE_NAME on an article handle.
        /// </summary>
        public const int ADK_DB_ARTICLE = 1;
        public const int ADK_DB_ORDER_HEAD = 2;
        /// <summary>
        /// Head and row tables sit in adjacent pairs: order 2 and 3, offer 4 and 5, invoice 6 and
        /// 7, supplier invoice 8 and 9, booking 32 and 33, delivery note 51 and 52, package 53 and
        /// 54, and imp package 55 and 56.
        /// </summary>
        public const int ADK_DB_ORDER_ROW = 3;
        public const int ADK_DB_OFFER_HEAD = 4;
        public const int ADK_DB_OFFER_ROW = 5;
        public const int ADK_DB_INVOICE_HEAD = 6;
        public const int ADK_DB_INVOICE_ROW = 7;
        public const int ADK_DB_SUPPLIER_INVOICE_HEAD = 8;
        public const int ADK_DB_SUPPLIER_INVOICE_ROW = 9;
        public const int ADK_DB_PROJECT = 10;
        public const int ADK_DB_ACCOUNT = 11;
        public const int ADK_DB_SUPPLIER = 12;
        public const int ADK_DB_CODE_OF_TERMS_OF_DELIVERY = 13;
        public const int ADK_DB_CODE_OF_WAY_OF_DELIVERY = 14;
        public const int ADK_DB_CODE_OF_TERMS_OF_PAYMENT = 15;
        public const int ADK_DB_CODE_OF_LANGUAGE = 16;
        public const int ADK_DB_CODE_OF_CURRENCY = 17;
        public const int ADK_DB_CODE_OF_CUSTOMER_CATEGORY = 18;
        public const int ADK_DB_CODE_OF_DISTRICT = 19;
        public const int ADK_DB_CODE_OF_SELLER = 20;
        public const int ADK_DB_DISCOUNT_AGREEMENT = 21;
        public const int ADK_DB_CODE_OF_ARTICLE_GROUP = 22;
        public const int ADK_DB_CODE_OF_ARTICLE_ACCOUNT = 23;
        public const int ADK_DB_CODE_OF_UNIT = 24;
        public const int ADK_DB_CODE_OF_PROFIT_CENTRE = 25;
        public const int ADK_DB_CODE_OF_PRICE_LIST = 26;
        /// <summary>
        /// ADK_DB_PRM is the table that the ADK_PRM_* field block below describes;
        /// ADK_DB_INVENTORY_ARTICLE and the two manual delivery tables likewise match the blocks
        /// named after them.
        /// </summary>
        public const int ADK_DB_PRM = 27;
        public const int ADK_DB_INVENTORY_ARTICLE = 28;
        public const int ADK_DB_MANUAL_DELIVERY_IN = 29;
        public const int ADK_DB_MANUAL_DELIVERY_OUT = 30;
        public const int ADK_DB_DISPATCHER = 31;
        public const int ADK_DB_BOOKING_HEAD = 32;
        public const int ADK_DB_BOOKING_ROW = 33;
        public const int ADK_DB_CODE_OF_CUSTOMER_DISCOUNT_ROW = 34;
        public const int ADK_DB_CODE_OF_ARTICLE_PARCEL = 35;
        public const int ADK_DB_CODE_OF_ARTICLE_NAME = 36;
        public const int ADK_DB_PRICE = 37;
        public const int ADK_DB_ARTICLE_PURCHASE_PRICE = 38;
        public const int ADK_DB_CODE_OF_WAY_OF_PAYMENT = 39;
        /// <summary>
        /// Ten free-category tables with ids 40 to 49, so ADK_DB_FREE_CATEGORY_n equals 39 + n. All
        /// ten share one field layout, ADK_FREE_CATEGORY_CATEGORY and ADK_FREE_CATEGORY_NAME, which
        /// makes the table id the only thing telling them apart.
        /// </summary>
        public const int ADK_DB_FREE_CATEGORY_1 = 40;
        public const int ADK_DB_FREE_CATEGORY_2 = 41;
        public const int ADK_DB_FREE_CATEGORY_3 = 42;
        public const int ADK_DB_FREE_CATEGORY_4 = 43;
        public const int ADK_DB_FREE_CATEGORY_5 = 44;
        public const int ADK_DB_FREE_CATEGORY_6 = 45;
        public const int ADK_DB_FREE_CATEGORY_7 = 46;
        public const int ADK_DB_FREE_CATEGORY_8 = 47;
        public const int ADK_DB_FREE_CATEGORY_9 = 48;
        public const int ADK_DB_FREE_CATEGORY_10 = 49;
        public const int ADK_DB_MEMBER = 50;
        public const int ADK_DB_DELIVERY_NOTE_HEAD = 51;
        public const int ADK_DB_DELIVERY_NOTE_ROW = 52;
        public const int ADK_DB_PACKAGE_HEAD = 53;
        public const int ADK_DB_PACKAGE_ROW = 54;
        public const int ADK_DB_IMP_PACKAGE_HEAD = 55;
        /// <summary>
        /// ADK_DB_IMP_PACKAGE_ROW is the highest table id, 56. The ADKE_DBTABLE_* result codes name
        /// many of these tables but use their own numbers. For example, the code for the customer
        /// table is ADKE_DBTABLE_CUSTOMER, 52, not 0.
        /// </summary>
        public const int ADK_DB_IMP_PACKAGE_ROW = 56;



        /************************************************************/
        /* 2000-06-30 UTGATT							*/
        public const int ADK_CUSTOMER_FIRST = 0;
        /// <summary>
        /// Customer field ids run from 0 to 78 with no gaps, one per line. ADK_CUSTOMER_FIRST and
        /// ADK_CUSTOMER_LAST are inclusive bounds that equal real fields: FIRST is the number field
        /// and LAST equals ADK_CUSTOMER_BUILDSERVICE. A loop from FIRST to LAST therefore visits 79
        /// ids. The kind of each field (text, flag, number, date) is not in its name; AdkGetType
        /// reports it from a handle.
        /// </summary>
        public const int ADK_CUSTOMER_NUMBER = 0;
        public const int ADK_CUSTOMER_NAME = 1;
        public const int ADK_CUSTOMER_SHORT_NAME = 2;
        public const int ADK_CUSTOMER_MAILING_ADDRESS = 3;
        public const int ADK_CUSTOMER_MAILING_ADDRESS2 = 4;
        public const int ADK_CUSTOMER_VISITING_ADDRESS = 5;
        public const int ADK_CUSTOMER_ZIPCODE = 6;
        public const int ADK_CUSTOMER_CITY = 7;
        public const int ADK_CUSTOMER_COUNTRY = 8;
        public const int ADK_CUSTOMER_TELEPHONE = 9;
        public const int ADK_CUSTOMER_TELEPHONE2 = 10;
        public const int ADK_CUSTOMER_FAX = 11;
        /// <summary>
        /// The delivery fields mirror the address fields at an offset of 10: mailing address 3
        /// becomes 13, city 7 becomes 17 and fax 11 becomes 21. Delivery name 12 has no counterpart
        /// at 2, because 2 is the short name. Fields added later break the pattern: TELEPHONE3 and
        /// DELIVERY_TELEPHONE3 are 74 and 75, EANLOC 68 and 69, and the country codes 70 and 71.
        /// </summary>
        public const int ADK_CUSTOMER_DELIVERY_NAME = 12;
        public const int ADK_CUSTOMER_DELIVERY_ADDRESS = 13;
        public const int ADK_CUSTOMER_DELIVERY_ADDRESS2 = 14;
        public const int ADK_CUSTOMER_DELIVERY_VISITING_ADDRESS = 15;
        public const int ADK_CUSTOMER_DELIVERY_ZIPCODE = 16;
        public const int ADK_CUSTOMER_DELIVERY_CITY = 17;
        public const int ADK_CUSTOMER_DELIVERY_COUNTRY = 18;
        public const int ADK_CUSTOMER_DELIVERY_TELEPHONE = 19;
        public const int ADK_CUSTOMER_DELIVERY_TELEPHONE2 = 20;
        public const int ADK_CUSTOMER_DELIVERY_FAX = 21;
        public const int ADK_CUSTOMER_REFERENCE = 22;
        public const int ADK_CUSTOMER_BGIRO = 23;
        public const int ADK_CUSTOMER_PGIRO = 24;
        public const int ADK_CUSTOMER_ORGANISATION_NUMBER = 25;
        public const int ADK_CUSTOMER_CATEGORY = 26;
        public const int ADK_CUSTOMER_DISTRICT = 27;
        public const int ADK_CUSTOMER_SELLER = 28;
        public const int ADK_CUSTOMER_CODE_OF_TERMS_OF_DELIVERY = 29;
        public const int ADK_CUSTOMER_CODE_OF_TERMS_OF_PAYMENT = 30;
        public const int ADK_CUSTOMER_CODE_OF_WAY_OF_DELIVERY = 31;
        public const int ADK_CUSTOMER_REMINDER = 32;
        public const int ADK_CUSTOMER_DEMAND_FEE = 33;
        public const int ADK_CUSTOMER_INTEREST_INVOICE = 34;
        public const int ADK_CUSTOMER_DISPATCH_FEE = 35;
        public const int ADK_CUSTOMER_CARGO_FEE = 36;
        public const int ADK_CUSTOMER_CODE_OF_CURRENCY = 37;
        public const int ADK_CUSTOMER_CODE_OF_LANGUAGE = 38;
        public const int ADK_CUSTOMER_DISCOUNT_AGREEMENT = 39;
        public const int ADK_CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS = 40;
        public const int ADK_CUSTOMER_EXPORT = 41;
        public const int ADK_CUSTOMER_LAST_INVOICE_DATE = 42;
        public const int ADK_CUSTOMER_PRICE_LIST = 43;
        public const int ADK_CUSTOMER_INVOICE_DISCOUNT = 44;
        public const int ADK_CUSTOMER_ROW_DISCOUNT = 45;
        public const int ADK_CUSTOMER_REMARK1 = 46;
        public const int ADK_CUSTOMER_REMARK2 = 47;
        public const int ADK_CUSTOMER_CREDIT_LIMIT = 48;
        /// <summary>
        /// This-year and last-year figures come in adjacent pairs: turnover 49 and 50, contribution
        /// margin 51 and 52, and the payment-time pairs 54 to 57. Each NO_P variant follows its own
        /// year.
        /// </summary>
        public const int ADK_CUSTOMER_ACCUMULATE_TURNOVER_THIS_YEAR = 49;
        public const int ADK_CUSTOMER_ACCUMULATE_TURNOVER_LAST_YEAR = 50;
        public const int ADK_CUSTOMER_CONTRIBUTION_MARGIN_THIS_YEAR = 51;
        public const int ADK_CUSTOMER_CONTRIBUTION_MARGIN_LAST_YEAR = 52;
        public const int ADK_CUSTOMER_CLAIM = 53;
        public const int ADK_CUSTOMER_AVERAGE_TIME_OF_PAYMENT_THIS_YEAR = 54;
        public const int ADK_CUSTOMER_AVERAGE_TIME_OF_PAYMENT_THIS_YEAR_NO_P = 55;
        public const int ADK_CUSTOMER_AVERAGE_TIME_OF_PAYMENT_LAST_YEAR = 56;
        public const int ADK_CUSTOMER_AVERAGE_TIME_OF_PAYMENT_LAST_YEAR_NO_P = 57;
        public const int ADK_CUSTOMER_SORT_ORDER = 58;
        public const int ADK_CUSTOMER_VAT_NUMBER = 59;
        public const int ADK_CUSTOMER_SUMMARY_INVOICE = 60;
        public const int ADK_CUSTOMER_EU_CUSTOMER = 61;
        public const int ADK_CUSTOMER_EMAIL = 62;
        public const int ADK_CUSTOMER_DOCUMENT_PATH = 63;
        public const int ADK_CUSTOMER_CONTRIBUTION_DEGREE = 64;
        public const int ADK_CUSTOMER_CONTRIBUTION_DEGREE_LAST_YEAR = 65;
        public const int ADK_CUSTOMER_LASTCHANGE = 66;
        public const int ADK_CUSTOMER_DISPATCHER = 67;
        public const int ADK_CUSTOMER_EANLOC = 68;
        public const int ADK_CUSTOMER_DELIVERY_EANLOC = 69;
        public const int ADK_CUSTOMER_CODE_OF_COUNTRY = 70;
        public const int ADK_CUSTOMER_DELIVERY_CODE_OF_COUNTRY = 71;
        public const int ADK_CUSTOMER_FIRST_NAME = 72;
        public const int ADK_CUSTOMER_MEMBER = 73;
        public const int ADK_CUSTOMER_TELEPHONE3 = 74;
        public const int ADK_CUSTOMER_DELIVERY_TELEPHONE3 = 75;
        public const int ADK_CUSTOMER_ADDRESS_TO_BOOKING = 76;
        public const int ADK_CUSTOMER_WSCUSTOMER = 77;
        public const int ADK_CUSTOMER_BUILDSERVICE = 78;
        /// <summary>
        /// ADK_CUSTOMER_LAST shares 78 with ADK_CUSTOMER_BUILDSERVICE. A new customer field would
        /// take 79 and needs LAST moved with it, or loops bounded by LAST will not reach the new
        /// field.
        /// </summary>
        public const int ADK_CUSTOMER_LAST = 78;

        /***********************************************************/
        /* 2000-06-30 UTGATT							*/
        public const int ADK_ARTICLE_FIRST = 0;
        /// <summary>
        /// Article field ids 0 to 73, contiguous, with ADK_ARTICLE_FIRST equal to the number field
        /// and ADK_ARTICLE_LAST equal to ADK_ARTICLE_LAND_OF_ORIGIN_CODE. The ARTICLE enum near the
        /// end exposes a subset of these same numbers under shorter names.
        /// </summary>
        public const int ADK_ARTICLE_NUMBER = 0;
        public const int ADK_ARTICLE_NAME = 1;
        public const int ADK_ARTICLE_NAME_X = 2;
        public const int ADK_ARTICLE_SHORT_NAME = 3;
        public const int ADK_ARTICLE_GROUP = 4;
        public const int ADK_ARTICLE_ACCOUNTING_CODE = 5;
        public const int ADK_ARTICLE_STOCK_GOODS = 6;
        public const int ADK_ARTICLE_UNIT_CODE = 7;
        public const int ADK_ARTICLE_SORT_ORDER = 8;
        public const int ADK_ARTICLE_QUANTITY_IN_STOCK = 9;
        public const int ADK_ARTICLE_QUANTITY_RESERVED = 10;
        public const int ADK_ARTICLE_ORDER_POINT = 11;
        public const int ADK_ARTICLE_MINIMUM_ORDER = 12;
        public const int ADK_ARTICLE_MAXIMUM_ORDER = 13;
        public const int ADK_ARTICLE_ORDERED_QUANTITY = 14;
        public const int ADK_ARTICLE_TIME_OF_DELIVERY = 15;
        public const int ADK_ARTICLE_PLACE_IN_STOCK = 16;
        public const int ADK_ARTICLE_WEIGHT = 17;
        public const int ADK_ARTICLE_VOLUME = 18;
        public const int ADK_ARTICLE_SUPPLIER_NUMBER = 19;
        public const int ADK_ARTICLE_INVOICE_DATE = 20;
        public const int ADK_ARTICLE_INVENTORY_DATE = 21;
        public const int ADK_ARTICLE_INVENTORY_QUANTITY = 22;
        public const int ADK_ARTICLE_INVENTORY_DIFFERENCE = 23;
        public const int ADK_ARTICLE_INVENTORY_ACCUMULATE = 24;
        public const int ADK_ARTICLE_LAST_PURCHASE_PRICE = 25;
        public const int ADK_ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES = 26;
        public const int ADK_ARTICLE_LAND_OF_ORIGIN = 27;
        public const int ADK_ARTICLE_EXPORT_CODE = 28;
        public const int ADK_ARTICLE_REMARK1 = 29;
        public const int ADK_ARTICLE_REMARK2 = 30;
        public const int ADK_ARTICLE_DOCUMENT_PATH = 31;
        /// <summary>
        /// Yearly figures pair this year with last year: turnover 32 and 33, quantity 34 and 35,
        /// margin 36 and 37. From 49 to 66 the parcel and total variants are grouped by year. For
        /// example, turnover has parcel this year 49, total this year 50, parcel last year 51 and
        /// total last year 52. The degree fields 61 to 66 repeat this as plain, parcel and total
        /// for each year.
        /// </summary>
        public const int ADK_ARTICLE_ACCUMULATED_TURNOVER_THIS_YEAR = 32;
        public const int ADK_ARTICLE_ACCUMULATED_TURNOVER_LAST_YEAR = 33;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_THIS_YEAR = 34;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_LAST_YEAR = 35;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_THIS_YEAR = 36;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_LAST_YEAR = 37;
        public const int ADK_ARTICLE_CLOSING_FLAG = 38;
        public const int ADK_ARTICLE_ESTIMATED_PURCHASE_PRICE = 39;
        public const int ADK_ARTICLE_ESTIMATED_CARGO_FEE = 40;
        public const int ADK_ARTICLE_ESTIMATED_OTHER = 41;
        public const int ADK_ARTICLE_STOCK_VALUE = 42;
        public const int ADK_ARTICLE_STOCK_VALUE_INACTIVE = 43;
        public const int ADK_ARTICLE_PRICE_LIST = 44;
        public const int ADK_ARTICLE_PRICE = 45;
        public const int ADK_ARTICLE_ESTIMATED_TOTAL_PURCHASE_PRICE = 46;
        public const int ADK_ARTICLE_DISPOSABLE_IN_STOCK = 47;
        public const int ADK_ARTICLE_TURNOVER_RATE = 48;
        public const int ADK_ARTICLE_ACCUMULATE_TURNOVER_PARCEL_THIS_YEAR = 49;
        public const int ADK_ARTICLE_ACCUMULATE_TURNOVER_TOTAL_THIS_YEAR = 50;
        public const int ADK_ARTICLE_ACCUMULATE_TURNOVER_PARCEL_LAST_YEAR = 51;
        public const int ADK_ARTICLE_ACCUMULATE_TURNOVER_TOTAL_LAST_YEAR = 52;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_PARCEL_THIS_YEAR = 53;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_TOTAL_THIS_YEAR = 54;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_PARCEL_LAST_YEAR = 55;
        public const int ADK_ARTICLE_ACCUMULATED_QUANTITY_TOTAL_LAST_YEAR = 56;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_PARCEL_THIS_YEAR = 57;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_TOTAL_THIS_YEAR = 58;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_PARCEL_LAST_YEAR = 59;
        public const int ADK_ARTICLE_CONTRIBUTION_MARGIN_TOTAL_LAST_YEAR = 60;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_THIS_YEAR = 61;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_PARCEL_THIS_YEAR = 62;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_TOTAL_THIS_YEAR = 63;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_LAST_YEAR = 64;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_PARCEL_LAST_YEAR = 65;
        public const int ADK_ARTICLE_CONTRIBUTION_DEGREE_TOTAL_LAST_YEAR = 66;
        /// <summary>
        /// Bar code value and bar code type are neighbours, 67 and 68. The code list has
        /// ADKE_BARCODE_INACTIVE (210), ADKE_ARTICLE_INVALID_BARCODE (213) and
        /// ADKE_OOF_INVALID_BARCODE (222) for bar code failures.
        /// </summary>
        public const int ADK_ARTICLE_BAR_CODE = 67;
        public const int ADK_ARTICLE_BAR_CODE_TYPE = 68;
        public const int ADK_ARTICLE_PARCEL = 69;
        public const int ADK_ARTICLE_TYPE = 70;
        public const int ADK_ARTICLE_WEBSHOP = 71;
        public const int ADK_ARTICLE_IMAGE_PATH = 72;
        public const int ADK_ARTICLE_LAND_OF_ORIGIN_CODE = 73;
        public const int ADK_ARTICLE_LAST = 73;



        /****************************************************************/
        /* 2000-06-30											*/
        public const int ADK_OOI_HEAD_FIRST = 0;
        /// <summary>
        /// Head field ids for the ADK_OOI_HEAD block, 0 to 117, with ADK_OOI_HEAD_LAST equal to
        /// ADK_OOI_HEAD_TOT_SHIPWT. No constant has the value 79: BALANCE2 is 78 and the next id is
        /// 80. Code walking from FIRST to LAST therefore meets one id with no name here;
        /// AdkGetFieldName or AdkGetType can be asked about it at run time.
        /// </summary>
        public const int ADK_OOI_HEAD_DOCUMENT_NUMBER = 0;
        public const int ADK_OOI_HEAD_DOCUMENT_CONNECTION_NUMBER1 = 1;
        public const int ADK_OOI_HEAD_DOCUMENT_CONNECTION_NUMBER2 = 2;
        public const int ADK_OOI_HEAD_DOCUMENT_CONNECTION_NUMBER3 = 3;
        public const int ADK_OOI_HEAD_DOCUMENT_CONNECTION_NUMBER4 = 4;
        public const int ADK_OOI_HEAD_DOCUMENT_NOT_DONE = 5;
        public const int ADK_OOI_HEAD_DOCUMENT_PRINTED = 6;
        public const int ADK_OOI_HEAD_DOCUMENT_CANCELLED = 7;
        public const int ADK_OOI_HEAD_DOCUMENT_DATE1 = 8;
        public const int ADK_OOI_HEAD_DOCUMENT_DATE2 = 9;
        public const int ADK_OOI_HEAD_ORDER_DELIVERED = 10;
        public const int ADK_OOI_HEAD_ORDER_PICK_PRINTED = 11;
        public const int ADK_OOI_HEAD_ORDER_DELIVERY_NOTE_PRINTED = 12;
        public const int ADK_OOI_HEAD_TYPE_OF_INVOICE = 13;
        public const int ADK_OOI_HEAD_CUSTOMER_NUMBER = 14;
        public const int ADK_OOI_HEAD_CUSTOMER_NAME = 15;
        public const int ADK_OOI_HEAD_MAILING_ADDRESS1 = 16;
        public const int ADK_OOI_HEAD_MAILING_ADDRESS2 = 17;
        public const int ADK_OOI_HEAD_ZIPCODE = 18;
        public const int ADK_OOI_HEAD_CITY = 19;
        public const int ADK_OOI_HEAD_COUNTRY = 20;
        public const int ADK_OOI_HEAD_DELIVERY_NAME = 21;
        public const int ADK_OOI_HEAD_DELIVERY_MAILING_ADDRESS1 = 22;
        public const int ADK_OOI_HEAD_DELIVERY_MAILING_ADDRESS2 = 23;
        public const int ADK_OOI_HEAD_DELIVERY_ZIPCODE = 24;
        public const int ADK_OOI_HEAD_DELIVERY_CITY = 25;
        public const int ADK_OOI_HEAD_DELIVERY_COUNTRY = 26;
        public const int ADK_OOI_HEAD_CUSTOMER_REFERENCE_NAME = 27;
        public const int ADK_OOI_HEAD_CUSTOMER_ORDER_NUMBER = 28;
        public const int ADK_OOI_HEAD_CUSTOMER_REFERENCE_NUMBER = 29;
        public const int ADK_OOI_HEAD_OUR_REFERENCE_NAME = 30;
        public const int ADK_OOI_HEAD_DISTRICT_CODE = 31;
        public const int ADK_OOI_HEAD_SELLER_CODE = 32;
        public const int ADK_OOI_HEAD_CURRENCY_CODE = 33;
        public const int ADK_OOI_HEAD_LANGUAGE_CODE = 34;
        public const int ADK_OOI_HEAD_CURRENCY_RATE = 35;
        public const int ADK_OOI_HEAD_CURRENCY_UNIT = 36;
        public const int ADK_OOI_HEAD_REMINDER = 37;
        public const int ADK_OOI_HEAD_DEMAND_FEE = 38;
        public const int ADK_OOI_HEAD_INVOICE_INTEREST = 39;
        public const int ADK_OOI_HEAD_EXPORT = 40;
        public const int ADK_OOI_HEAD_INCLUDING_VAT = 41;
        public const int ADK_OOI_HEAD_DO_NOT_CREATE_BACKORDER = 42;
        public const int ADK_OOI_HEAD_LIST_OF_PRICE_CODE = 43;
        public const int ADK_OOI_HEAD_INVOICE_DISCOUNT = 44;
        public const int ADK_OOI_HEAD_CODE_OF_DISCOUNT = 45;
        public const int ADK_OOI_HEAD_CODE_OF_TERMS_OF_PAYMENT = 46;
        public const int ADK_OOI_HEAD_CODE_OF_TERMS_OF_DELIVERY = 47;
        public const int ADK_OOI_HEAD_CODE_OF_WAY_OF_DELIVERY = 48;
        public const int ADK_OOI_HEAD_TEXT1 = 49;
        public const int ADK_OOI_HEAD_TEXT2 = 50;
        public const int ADK_OOI_HEAD_TEXT3 = 51;
        public const int ADK_OOI_HEAD_SET_OF_VAT1 = 52;
        public const int ADK_OOI_HEAD_SET_OF_VAT2 = 53;
        public const int ADK_OOI_HEAD_SET_OF_VAT3 = 54;
        public const int ADK_OOI_HEAD_SET_OF_VAT4 = 55;
        public const int ADK_OOI_HEAD_CARGO_AMOUNT = 56;
        public const int ADK_OOI_HEAD_CARGO_VAT_CODE = 57;
        public const int ADK_OOI_HEAD_DISPATCH_FEE = 58;
        public const int ADK_OOI_HEAD_VAT_CODE_DISPATCH_FEE = 59;
        public const int ADK_OOI_HEAD_ROUND_OFF = 60;
        public const int ADK_OOI_HEAD_TOTAL_AMOUNT = 61;
        public const int ADK_OOI_HEAD_BALANCE = 62;
        public const int ADK_OOI_HEAD_PROJECT_CODE = 63;
        public const int ADK_OOI_HEAD_PROFIT_CENTRE = 64;
        /// <summary>
        /// The VAT groups are parallel numbered sets: SET_OF_VAT1 to 4 are 52 to 55, BASIS_OF_VAT0
        /// to 4 are 65 to 69, AMOUNT_OF_VAT1 to 4 are 70 to 73 and VAT1 to VAT4_ACCOUNT are 81 to
        /// 84. For example, group 2 reads 53, 67, 71 and 82. Only the basis set has a 0th entry.
        /// </summary>
        public const int ADK_OOI_HEAD_BASIS_OF_VAT0 = 65;
        public const int ADK_OOI_HEAD_BASIS_OF_VAT1 = 66;
        public const int ADK_OOI_HEAD_BASIS_OF_VAT2 = 67;
        public const int ADK_OOI_HEAD_BASIS_OF_VAT3 = 68;
        public const int ADK_OOI_HEAD_BASIS_OF_VAT4 = 69;
        public const int ADK_OOI_HEAD_AMOUNT_OF_VAT1 = 70;
        public const int ADK_OOI_HEAD_AMOUNT_OF_VAT2 = 71;
        public const int ADK_OOI_HEAD_AMOUNT_OF_VAT3 = 72;
        public const int ADK_OOI_HEAD_AMOUNT_OF_VAT4 = 73;
        public const int ADK_OOI_HEAD_PENALTY_INTEREST_RATE = 74;
        public const int ADK_OOI_HEAD_CUSTOMER_DEMAND_ACCOUNT = 75;
        public const int ADK_OOI_HEAD_CARGO_ACCOUNT = 76;
        public const int ADK_OOI_HEAD_DISPATCH_FEE_ACCOUNT = 77;
        public const int ADK_OOI_HEAD_BALANCE2 = 78;
        /// <summary>
        /// The number after the gap at 79. From here to LAST the ids are contiguous again, 80 to
        /// 117.
        /// </summary>
        public const int ADK_OOI_HEAD_NUMBER_OF_ORIGINAL_INVOICE = 80;
        public const int ADK_OOI_HEAD_VAT1_ACCOUNT = 81;
        public const int ADK_OOI_HEAD_VAT2_ACCOUNT = 82;
        public const int ADK_OOI_HEAD_VAT3_ACCOUNT = 83;
        public const int ADK_OOI_HEAD_VAT4_ACCOUNT = 84;
        public const int ADK_OOI_HEAD_ROUND_OFF_ACCOUNT = 85;
        public const int ADK_OOI_HEAD_DISCOUNT_ACCOUNT = 86;
        public const int ADK_OOI_HEAD_CUSTOMER_INVOICE_VAT_NUMBER = 87;
        public const int ADK_OOI_HEAD_SUMMARY_INVOICE = 88;
        public const int ADK_OOI_HEAD_EU_ACCOUNT_FOR_QUARTERLY = 89;
        public const int ADK_OOI_HEAD_EU_THIRD_PART_TRADE = 90;
        public const int ADK_OOI_HEAD_INVOICE_WORK_BY_CONTRACT_SENT = 91;
        public const int ADK_OOI_HEAD_INVOICE_WORK_BY_CONTRACT_DONE = 92;
        public const int ADK_OOI_HEAD_SAVE_TEXT = 93;
        public const int ADK_OOI_HEAD_EXTRA_DOCUMENT_PRINTED = 94;
        public const int ADK_OOI_HEAD_BOOK_ORDER = 95;
        public const int ADK_OOI_HEAD_GROSS = 96;
        public const int ADK_OOI_HEAD_NET = 97;
        public const int ADK_OOI_HEAD_EXCLUDING_OF_VAT = 98;
        public const int ADK_OOI_HEAD_VAT_AMOUNT = 99;
        public const int ADK_OOI_HEAD_CONTRIBUTION_MARGIN = 100;
        public const int ADK_OOI_HEAD_VALUE = 101;
        public const int ADK_OOI_HEAD_TYPE_IN_TEXT = 102;
        /// <summary>
        /// Every head block with a ROWS field has NROWS directly after it: here 103 and 104,
        /// supplier invoice 36 and 37, booking 39 and 40, delivery note 14 and 15, package 13 and
        /// 14, and imp package 12 and 13. AdkGetData takes a field id plus an index, and AdkSetData
        /// takes a field id plus a handle, which are the two shapes these data fields use.
        /// </summary>
        public const int ADK_OOI_HEAD_ROWS = 103;
        public const int ADK_OOI_HEAD_NROWS = 104;
        public const int ADK_OOI_HEAD_LOCAL_REMARK = 105;
        public const int ADK_OOI_HEAD_CREDIT_INVOICE_COPY_NUMBER = 106;
        public const int ADK_OOI_HEAD_CREDIT_INVOICE_COPY_WHAT = 107;
        public const int ADK_OOI_HEAD_EANLOC = 108;
        public const int ADK_OOI_HEAD_DELIVERY_EANLOC = 109;
        public const int ADK_OOI_HEAD_DISPATCHER = 110;
        public const int ADK_OOI_HEAD_CREDIT_NOTE_STORAGE_AFFECT = 111;
        public const int ADK_OOI_HEAD_OCR_NUMBER = 112;
        public const int ADK_OOI_HEAD_CODE_OF_COUNTRY = 113;
        public const int ADK_OOI_HEAD_DELIVERY_CODE_OF_COUNTRY = 114;
        public const int ADK_OOI_HEAD_INVOICE_BASE = 115;
        public const int ADK_OOI_HEAD_CONTRACTNR = 116;
        public const int ADK_OOI_HEAD_TOT_SHIPWT = 117;
        public const int ADK_OOI_HEAD_LAST = 117;

        /// <summary>
        /// Row field ids for the ADK_OOI_ROW block, 0 to 39. Like the head block, it has one
        /// unnamed id: PRINT2 is 23 and BAR_CODE is 25, so 24 has no constant. ADK_OOI_ROW_LAST
        /// equals ADK_OOI_ROW_NOTIFY_QT2.
        /// </summary>
        public const int ADK_OOI_ROW_FIRST = 0;
        public const int ADK_OOI_ROW_ARTICLE_NUMBER = 0;
        public const int ADK_OOI_ROW_SUPPLIER_ARTICLE_NUMBER = 1;
        /// <summary>
        /// QUANTITY1 to QUANTITY3 take 2 to 4. The price and amount fields that follow come in
        /// current-currency and domestic-currency variants, 9 and 10.
        /// </summary>
        public const int ADK_OOI_ROW_QUANTITY1 = 2;
        public const int ADK_OOI_ROW_QUANTITY2 = 3;
        public const int ADK_OOI_ROW_QUANTITY3 = 4;
        public const int ADK_OOI_ROW_PRICE_EACH_CURRENT_CURRENCY = 5;
        public const int ADK_OOI_ROW_PRICE2 = 6;
        public const int ADK_OOI_ROW_DISCOUNT = 7;
        public const int ADK_OOI_ROW_AMOUNT_DISCOUNT_FLAG = 8;
        public const int ADK_OOI_ROW_AMOUNT_CURRENT_CURRENCY = 9;
        public const int ADK_OOI_ROW_AMOUNT_DOMESTIC_CURRENCY = 10;
        public const int ADK_OOI_ROW_ACCOUNT_NUMBER = 11;
        public const int ADK_OOI_ROW_PROFIT_CENTRE = 12;
        public const int ADK_OOI_ROW_PROJECT = 13;
        public const int ADK_OOI_ROW_TEXT = 14;
        public const int ADK_OOI_ROW_UNIT = 15;
        public const int ADK_OOI_ROW_VAT_CODE = 16;
        public const int ADK_OOI_ROW_NOTE_OF_OUTSTANDING_ORDERS = 17;
        public const int ADK_OOI_ROW_DATE2 = 18;
        public const int ADK_OOI_ROW_TYPE_OF_ROW = 19;
        public const int ADK_OOI_ROW_CONTRIBUTION_DEGREE = 20;
        public const int ADK_OOI_ROW_CONTRIBUTION_MARGIN = 21;
        public const int ADK_OOI_ROW_PRINT = 22;
        public const int ADK_OOI_ROW_PRINT2 = 23;
        public const int ADK_OOI_ROW_BAR_CODE = 25;
        public const int ADK_OOI_ROW_DATE3 = 26;
        public const int ADK_OOI_ROW_ARTICLE_TYPE = 27;
        /// <summary>
        /// Two parallel triples of type, document and row: FROM_* is 28 to 30 and CONNECTION_* is
        /// 32 to 34, with ROWNUMBER at 31 between them. The code list has
        /// ADKE_INVALID_CONNECTION_TYPE (340) and ADKE_INVALID_ROW_CONNECTION (153) for the
        /// connection triple.
        /// </summary>
        public const int ADK_OOI_ROW_FROM_TYPE = 28;
        public const int ADK_OOI_ROW_FROM_DOCUMENT = 29;
        public const int ADK_OOI_ROW_FROM_DOCROW = 30;
        public const int ADK_OOI_ROW_ROWNUMBER = 31;
        public const int ADK_OOI_ROW_CONNECTION_TYPE = 32;
        public const int ADK_OOI_ROW_CONNECTION_DOCUMENT = 33;
        public const int ADK_OOI_ROW_CONNECTION_DOCROW = 34;
        public const int ADK_OOI_ROW_SERIEL_NUMBER = 35;
        public const int ADK_OOI_ROW_BATCH_NUMBER = 36;
        public const int ADK_OOI_ROW_BEST_BEFORE = 37;
        public const int ADK_OOI_ROW_NOTIFY_QT1 = 38;
        public const int ADK_OOI_ROW_NOTIFY_QT2 = 39;
        public const int ADK_OOI_ROW_LAST = 39;

        /***************************************************************/


        /***************************************************************/
        /* SUPPLIER INVOICE HEAD                                       */
        /***************************************************************/
        public const int ADK_SUP_INV_HEAD_FIRST = 0;
        /// <summary>
        /// Supplier invoice head ids, 0 to 40 with no gaps. The two comment lines inside the block
        /// do not interrupt the numbering: NAME_OF_CERTIFIER continues at 18 after CARGO_FEE at 17,
        /// and JOURNAL_NUMBER continues at 23 after PROFIT_CENTRE at 22. ADK_SUP_INV_HEAD_LAST
        /// equals CREDIT_NUMBER.
        /// </summary>
        public const int ADK_SUP_INV_HEAD_GIVEN_NUMBER = 0;
        public const int ADK_SUP_INV_HEAD_SUPPLIER_NUMBER = 1;
        public const int ADK_SUP_INV_HEAD_SUPPLIER_NAME = 2;
        public const int ADK_SUP_INV_HEAD_PGIRO = 3;
        public const int ADK_SUP_INV_HEAD_ORGANISATION_NUMBER = 4;
        public const int ADK_SUP_INV_HEAD_BGIRO = 5;
        public const int ADK_SUP_INV_HEAD_INVOICE_NUMBER = 6;
        public const int ADK_SUP_INV_HEAD_CUSTOMER_NUMBER = 7;
        public const int ADK_SUP_INV_HEAD_INVOICE_DATE = 8;
        public const int ADK_SUP_INV_HEAD_DUE_DATE = 9;
        public const int ADK_SUP_INV_HEAD_CURRENCY_CODE = 10;
        public const int ADK_SUP_INV_HEAD_CURRENCY_RATE = 11;
        public const int ADK_SUP_INV_HEAD_TYPE_OF_INVOICE = 12;
        public const int ADK_SUP_INV_HEAD_TOTAL = 13;
        public const int ADK_SUP_INV_HEAD_BALANCE_CURRENT_CURRENCY = 14;
        public const int ADK_SUP_INV_HEAD_OUTGOING_PAYMENTS_CURRENT_CURRENCY = 15;
        public const int ADK_SUP_INV_HEAD_VAT_AMOUNT = 16;
        public const int ADK_SUP_INV_HEAD_CARGO_FEE = 17;
        /* 2000-06-22 Loggar Hst									*/
        public const int ADK_SUP_INV_HEAD_NAME_OF_CERTIFIER = 18;
        public const int ADK_SUP_INV_HEAD_CERTIFIED = 19;
        public const int ADK_SUP_INV_HEAD_CANCELLED = 20;
        public const int ADK_SUP_INV_HEAD_PROJECT = 21;
        public const int ADK_SUP_INV_HEAD_PROFIT_CENTRE = 22;
        /*********************************************************************/
        public const int ADK_SUP_INV_HEAD_JOURNAL_NUMBER = 23;
        public const int ADK_SUP_INV_HEAD_NOTE1 = 24;
        public const int ADK_SUP_INV_HEAD_NOTE2 = 25;
        public const int ADK_SUP_INV_HEAD_NOTE3 = 26;
        public const int ADK_SUP_INV_HEAD_CURRENCY_UNIT = 27;
        public const int ADK_SUP_INV_HEAD_SUPPLIER_DEBT_ACCOUNT = 28;
        public const int ADK_SUP_INV_HEAD_CODE_OF_CENTRAL_BANK = 29;
        public const int ADK_SUP_INV_HEAD_PAY_WITH_CURRENCY_ACCOUNT = 30;
        public const int ADK_SUP_INV_HEAD_PAYMENT_ABROAD = 31;
        public const int ADK_SUP_INV_HEAD_CODE_OF_CHARGE_ON_PAYMENT_ABROAD = 32;
        public const int ADK_SUP_INV_HEAD_TYPE_IN_TEXT = 33;
        public const int ADK_SUP_INV_HEAD_VERIFICATION_SERIES_ID = 34;
        public const int ADK_SUP_INV_HEAD_CHANGE_OF_STOCK = 35;
        /// <summary>
        /// ROWS and NROWS are 36 and 37 in this block, while the ADK_OOI_HEAD block uses 103 and
        /// 104. Code reading rows has to take the id from the block of the table its handle was
        /// made for.
        /// </summary>
        public const int ADK_SUP_INV_HEAD_ROWS = 36;
        public const int ADK_SUP_INV_HEAD_NROWS = 37;
        public const int ADK_SUP_INV_HEAD_CREDIT_INVOICE_COPY_NUMBER = 38;
        public const int ADK_SUP_INV_HEAD_CREDIT_INVOICE_COPY_WHAT = 39;
        public const int ADK_SUP_INV_HEAD_CREDIT_NUMBER = 40;
        public const int ADK_SUP_INV_HEAD_LAST = 40;


        /***************************************************************/


        /* Project head */
        /***************************************************************/
        /* 2006-06-27 UTGATT							*/
        public const int ADK_PROJECT_FIRST = 0;
        /// <summary>
        /// Project field ids 0 to 20, contiguous, with ADK_PROJECT_LAST equal to
        /// ADK_PROJECT_CLOSED. The code list has ADKE_NO_CHANGE_CLOSED_PROJECT1 (273) and
        /// ADKE_OLD_PROJECT_NUMBER (184) for project results.
        /// </summary>
        public const int ADK_PROJECT_CODE_OF_PROJECT = 0;
        public const int ADK_PROJECT_NAME = 1;
        public const int ADK_PROJECT_DATE_OF_BEGINNING = 2;
        public const int ADK_PROJECT_DATE_OF_END = 3;
        public const int ADK_PROJECT_DATE_OF_CLOSURE = 4;
        public const int ADK_PROJECT_RESPONSIBLE_OF_PROJECT = 5;
        public const int ADK_PROJECT_CUSTOMER_NUMBER = 6;
        public const int ADK_PROJECT_CUSTOMER_NAME = 7;
        public const int ADK_PROJECT_OUR_ORDER_NUMBER = 8;
        public const int ADK_PROJECT_CUSTOMER_ORDER_NUMBER = 9;
        public const int ADK_PROJECT_CUSTOMER_REFERENCE_NAME = 10;
        public const int ADK_PROJECT_TELEPHONE = 11;
        public const int ADK_PROJECT_FAX = 12;
        public const int ADK_PROJECT_NOTE_ABOUT_WORKPLACE = 13;
        public const int ADK_PROJECT_NOTE_ABOUT_WORKPLACE2 = 14;
        public const int ADK_PROJECT_NOTE1 = 15;
        public const int ADK_PROJECT_NOTE2 = 16;
        public const int ADK_PROJECT_NOTE3 = 17;
        public const int ADK_PROJECT_NOTE4 = 18;
        public const int ADK_PROJECT_CHART_OF_ACCOUNTS_TYPE = 19;
        public const int ADK_PROJECT_CLOSED = 20;
        public const int ADK_PROJECT_LAST = 20;

        /***************************************************************/



        /* Account */
        /***************************************************************/
        /* 2000-06-27 UTGATT							*/
        public const int ADK_ACCOUNT_FIRST = 0;
        /// <summary>
        /// Account ids begin with ADK_ACCOUNT_SEASON_ID at 0, so the account number is field 1
        /// here, not 0 as in the customer, article and supplier blocks. The block runs to 21 with
        /// no gaps.
        /// </summary>
        public const int ADK_ACCOUNT_SEASON_ID = 0;
        public const int ADK_ACCOUNT_NUMBER = 1;
        public const int ADK_ACCOUNT_TEXT = 2;
        public const int ADK_ACCOUNT_VAT_CODE = 3;
        public const int ADK_ACCOUNT_SRU_CODE = 4;
        public const int ADK_ACCOUNT_DEBIT_CREDIT = 5;
        public const int ADK_ACCOUNT_AUTOMATION_DEVIDE = 6;
        public const int ADK_ACCOUNT_MANUAL_CODING = 7;
        /// <summary>
        /// Each *_ON_ACCOUNT id is followed by the id of the value it is named for: profit centre 8
        /// and 9, project 10 and 11, quantity unit 14 and 15 (with QUANTITY_UNIT_NORMAL at 16), and
        /// row info 17 and 18.
        /// </summary>
        public const int ADK_ACCOUNT_PROFIT_CENTRE_ON_ACCOUNT = 8;
        public const int ADK_ACCOUNT_PROFIT_CENTRE = 9;
        public const int ADK_ACCOUNT_PROJECT_ON_ACCOUNT = 10;
        public const int ADK_ACCOUNT_PROJECT = 11;
        public const int ADK_ACCOUNT_SUB_ACCOUNT = 12;
        public const int ADK_ACCOUNT_SUB_ACCOUNT_DEFINITION = 13;
        public const int ADK_ACCOUNT_QUANTITY_UNIT_ON_ACCOUNT = 14;
        public const int ADK_ACCOUNT_QUANTITY_UNIT = 15;
        public const int ADK_ACCOUNT_QUANTITY_UNIT_NORMAL = 16;
        public const int ADK_ACCOUNT_ROW_INFO_ON_ACCOUNT = 17;
        public const int ADK_ACCOUNT_ROW_INFO = 18;
        public const int ADK_ACCOUNT_TYPE_OF_ACCOUNT = 19;
        public const int ADK_ACCOUNT_NOT_ACTIVE = 20;
        public const int ADK_ACCOUNT_NEVER_DETAILED = 21;
        public const int ADK_ACCOUNT_LAST = 21;

        /***************************************************************/

        /* Supplier */
        /***************************************************************/
        /* 2000-06-07 UTGATT							*/
        public const int ADK_SUPPLIER_FIRST = 0;
        /// <summary>
        /// Supplier field ids 0 to 49, contiguous, with ADK_SUPPLIER_LAST equal to
        /// EU_PAYMENT_SEK_EUR. The ADK_ARG_SUPPLIER class at the end gives most of these same
        /// numbers a second set of names.
        /// </summary>
        public const int ADK_SUPPLIER_NUMBER = 0;
        public const int ADK_SUPPLIER_NAME = 1;
        public const int ADK_SUPPLIER_SHORT_NAME = 2;
        public const int ADK_SUPPLIER_MAILING_ADDRESS = 3;
        public const int ADK_SUPPLIER_MAILING_ADDRESS2 = 4;
        public const int ADK_SUPPLIER_VISITING_ADDRESS = 5;
        public const int ADK_SUPPLIER_ZIPCODE = 6;
        public const int ADK_SUPPLIER_CITY = 7;
        public const int ADK_SUPPLIER_COUNTRY = 8;
        public const int ADK_SUPPLIER_TELEPHONE = 9;
        public const int ADK_SUPPLIER_TELEPHONE2 = 10;
        public const int ADK_SUPPLIER_FAX = 11;
        public const int ADK_SUPPLIER_REFERENCE = 12;
        public const int ADK_SUPPLIER_OUR_REFERENCE = 13;
        public const int ADK_SUPPLIER_ORGANISATION_NUMBER = 14;
        public const int ADK_SUPPLIER_CODE_OF_CURRENCY = 15;
        public const int ADK_SUPPLIER_CODE_OF_LANGUAGE = 16;
        public const int ADK_SUPPLIER_BGIRO = 17;
        public const int ADK_SUPPLIER_PGIRO = 18;
        public const int ADK_SUPPLIER_OUR_CUSTOMER_NUMBER = 19;
        public const int ADK_SUPPLIER_CREDIT_LIMIT = 20;
        public const int ADK_SUPPLIER_DEBT = 21;
        public const int ADK_SUPPLIER_PAYMENT_SENT = 22;
        public const int ADK_SUPPLIER_LAST_INVOICE_DATE = 23;
        public const int ADK_SUPPLIER_ACCUMULATE_TURNOVER_THIS_YEAR = 24;
        public const int ADK_SUPPLIER_ACCUMULATE_TURNOVER_LAST_YEAR = 25;
        public const int ADK_SUPPLIER_CODE_OF_TERMS_OF_PAYMENT = 26;
        public const int ADK_SUPPLIER_CODE_OF_TERMS_OF_DELIVERY = 27;
        public const int ADK_SUPPLIER_CODE_OF_WAY_OF_DELIVERY = 28;
        public const int ADK_SUPPLIER_REMARK1 = 29;
        public const int ADK_SUPPLIER_REMARK2 = 30;
        public const int ADK_SUPPLIER_SORT_ORDER = 31;
        public const int ADK_SUPPLIER_CODE_OF_COUNTRY = 32;
        /// <summary>
        /// The bank block takes 33 to 40, from CODE_OF_CENTRAL_BANK to CITY_OF_BANK, followed by
        /// PAYMENT_ABROAD at 41 and the fee code at 42. The code list has
        /// ADKE_SWIFT_AND_BG_NECESSARY (325) and ADKE_CANT_ERASE_BG_SWIFT (268) for these fields.
        /// </summary>
        public const int ADK_SUPPLIER_CODE_OF_CENTRAL_BANK = 33;
        public const int ADK_SUPPLIER_RECIEVER_NUMBER_OF_BANK = 34;
        public const int ADK_SUPPLIER_SWIFT_ADDRESS = 35;
        public const int ADK_SUPPLIER_CODE_OF_BANK = 36;
        public const int ADK_SUPPLIER_NAME_OF_BANK = 37;
        public const int ADK_SUPPLIER_ADDRESS_OF_BANK = 38;
        public const int ADK_SUPPLIER_ZIPCODE_OF_BANK = 39;
        public const int ADK_SUPPLIER_CITY_OF_BANK = 40;
        public const int ADK_SUPPLIER_PAYMENT_ABROAD = 41;
        public const int ADK_SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD = 42;
        public const int ADK_SUPPLIER_EMAIL = 43;
        public const int ADK_SUPPLIER_WWW = 44;
        public const int ADK_SUPPLIER_DOCUMENT = 45;
        public const int ADK_SUPPLIER_OCR_SUPPLIER = 46;
        public const int ADK_SUPPLIER_CURRENCY_ACCOUNT = 47;
        public const int ADK_SUPPLIER_EANLOC = 48;
        public const int ADK_SUPPLIER_EU_PAYMENT_SEK_EUR = 49;
        public const int ADK_SUPPLIER_LAST = 49;
        /***************************************************************/



        /* Code of terms of delivery */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_TERMS_OF_DELIVERY_FIRST = 0;
        /// <summary>
        /// Most small code tables share the shape CODE at 0 and TEXT at 1, with FIRST at 0 and LAST
        /// at the highest id. The blocks that follow deviate in places: terms of payment adds
        /// PAYMENT_CODE at 2, seller uses SIGN and NAME, and unit puts TEXT at 3.
        /// </summary>
        public const int ADK_CODE_OF_TERMS_OF_DELIVERY_CODE = 0;
        public const int ADK_CODE_OF_TERMS_OF_DELIVERY_TEXT = 1;
        public const int ADK_CODE_OF_TERMS_OF_DELIVERY_LAST = 1;
        /***************************************************************/


        /* Code of way of delivery */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_WAY_OF_DELIVERY_FIRST = 0;
        public const int ADK_CODE_OF_WAY_OF_DELIVERY_CODE = 0;
        public const int ADK_CODE_OF_WAY_OF_DELIVERY_TEXT = 1;
        public const int ADK_CODE_OF_WAY_OF_DELIVERY_LAST = 1;


        /***************************************************************/
        /* Code of terms of payment */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_TERMS_OF_PAYMENT_FIRST = 0;
        public const int ADK_CODE_OF_TERMS_OF_PAYMENT_CODE = 0;
        public const int ADK_CODE_OF_TERMS_OF_PAYMENT_TEXT = 1;
        /// <summary>
        /// PAYMENT_CODE extends this block to 2, so ADK_CODE_OF_TERMS_OF_PAYMENT_LAST is 2 where
        /// the delivery-terms and way-of-delivery blocks end at 1.
        /// </summary>
        public const int ADK_CODE_OF_TERMS_OF_PAYMENT_PAYMENT_CODE = 2;
        public const int ADK_CODE_OF_TERMS_OF_PAYMENT_LAST = 2;


        /***************************************************************/
        /* Code of language */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_LANGUAGE_FIRST = 0;
        public const int ADK_CODE_OF_LANGUAGE_CODE = 0;
        public const int ADK_CODE_OF_LANGUAGE_TEXT = 1;
        public const int ADK_CODE_OF_LANGUAGE_LAST = 1;
        /***************************************************************/



        /* Code of currency */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_CURRENCY_FIRST = 0;
        /// <summary>
        /// Currency ids 0 to 5. The ADKE_DENIED_DELETE_CURRENCY_CODE_SWE and _DOMESTIC codes (193,
        /// 194) and ADKW_CHANGE_OF_CURRENCY_RATE (327) are the results named for this table.
        /// </summary>
        public const int ADK_CODE_OF_CURRENCY_CODE = 0;
        public const int ADK_CODE_OF_CURRENCY_COUNTRY = 1;
        public const int ADK_CODE_OF_CURRENCY_UNIT = 2;
        public const int ADK_CODE_OF_CURRENCY_DATE_OF_REGISTRATION = 3;
        public const int ADK_CODE_OF_CURRENCY_SELL = 4;
        public const int ADK_CODE_OF_CURRENCY_BUY = 5;
        public const int ADK_CODE_OF_CURRENCY_LAST = 5;
        /***************************************************************/



        /* Code of customer category */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_CUSTOMER_CATEGORY_FIRST = 0;
        public const int ADK_CODE_OF_CUSTOMER_CATEGORY_CODE = 0;
        public const int ADK_CODE_OF_CUSTOMER_CATEGORY_TEXT = 1;
        /// <summary>
        /// MEMBER_CATEGORY adds a third field at 2, so this block ends at 2 rather than 1.
        /// </summary>
        public const int ADK_CODE_OF_CUSTOMER_CATEGORY_MEMBER_CATEGORY = 2;
        public const int ADK_CODE_OF_CUSTOMER_CATEGORY_LAST = 2;
        /***************************************************************/



        /* Code of district */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_DISTRICT_FIRST = 0;
        public const int ADK_CODE_OF_DISTRICT_CODE = 0;
        public const int ADK_CODE_OF_DISTRICT_TEXT = 1;
        public const int ADK_CODE_OF_DISTRICT_LAST = 1;
        /***************************************************************/


        /* Code of seller */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_SELLER_FIRST = 0;
        /// <summary>
        /// Seller keeps the two-field shape but names its fields SIGN and NAME, so code that loops
        /// over code tables expecting a CODE constant needs ADK_CODE_OF_SELLER_SIGN here.
        /// </summary>
        public const int ADK_CODE_OF_SELLER_SIGN = 0;
        public const int ADK_CODE_OF_SELLER_NAME = 1;
        public const int ADK_CODE_OF_SELLER_LAST = 1;
        /***************************************************************/



        /* Discount agreement */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_DISCOUNT_AGREEMENT_FIRST = 0;
        /// <summary>
        /// Discount agreement ids 0 to 4. PRICE_LIST, INVOICE_DISCOUNT and ROW_DISCOUNT carry the
        /// same kinds of values as the customer fields 43 to 45 of similar names.
        /// </summary>
        public const int ADK_DISCOUNT_AGREEMENT_CODE = 0;
        public const int ADK_DISCOUNT_AGREEMENT_TEXT = 1;
        public const int ADK_DISCOUNT_AGREEMENT_PRICE_LIST = 2;
        public const int ADK_DISCOUNT_AGREEMENT_INVOICE_DISCOUNT = 3;
        public const int ADK_DISCOUNT_AGREEMENT_ROW_DISCOUNT = 4;
        public const int ADK_DISCOUNT_AGREEMENT_LAST = 4;
        /***************************************************************/



        /* Code of article group */
        /***************************************************************/
        /* 000622 UTGATT							*/
        public const int ADK_CODE_OF_ARTICLE_GROUP_FIRST = 0;
        public const int ADK_CODE_OF_ARTICLE_GROUP_CODE = 0;
        public const int ADK_CODE_OF_ARTICLE_GROUP_TEXT = 1;
        public const int ADK_CODE_OF_ARTICLE_GROUP_LAST = 1;
        /***************************************************************/


        /* Code of article account */
        /***************************************************************/
        /* 000701 UTGATT							*/
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_FIRST = 0;
        /// <summary>
        /// Article account ids 0 to 10. Sales accounts take 2 to 4, purchase and stock 5 to 7, then
        /// profit centre 8 and the two VAT ids 9 and 10.
        /// </summary>
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_CODE = 0;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_TEXT = 1;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_SALES = 2;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_EXPORT_SALES = 3;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_SALES_EU = 4;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_PURCHASE = 5;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_STOCK = 6;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_STOCK_CHANGE = 7;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_PROFIT_CENTRE = 8;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_VAT = 9;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_VAT_EU = 10;
        public const int ADK_CODE_OF_ARTICLE_ACCOUNT_LAST = 10;
        /***************************************************************/



        /* Code of unit */
        /***************************************************************/
        /* 000701 UTGATT							*/
        public const int ADK_CODE_OF_UNIT_FIRST = 0;
        /// <summary>
        /// Unit ids differ from the usual shape: DOMESTIC at 1 and LANGUAGE at 2 come before TEXT
        /// at 3, and DECIMALS is 4.
        /// </summary>
        public const int ADK_CODE_OF_UNIT_CODE = 0;
        public const int ADK_CODE_OF_UNIT_DOMESTIC = 1;
        public const int ADK_CODE_OF_UNIT_LANGUAGE = 2;
        public const int ADK_CODE_OF_UNIT_TEXT = 3;
        public const int ADK_CODE_OF_UNIT_DECIMALS = 4;
        public const int ADK_CODE_OF_UNIT_LAST = 4;
        /***************************************************************/



        /* Code of profit centre*/
        /***************************************************************/
        /* 2000-06-30 UTGATT							*/
        public const int ADK_CODE_OF_PROFIT_CENTRE_FIRST = 0;
        /// <summary>
        /// Like the account block, profit centre starts with a year id at 0, so its code is field 1
        /// and its name field 2.
        /// </summary>
        public const int ADK_CODE_OF_PROFIT_CENTRE_YEAR_ID = 0;
        public const int ADK_CODE_OF_PROFIT_CENTRE_CODE = 1;
        public const int ADK_CODE_OF_PROFIT_CENTRE_NAME = 2;
        public const int ADK_CODE_OF_PROFIT_CENTRE_LAST = 2;
        /***************************************************************/



        /* Code of price list */
        /***************************************************************/
        /* 2000-06-30 UTGATT							*/
        public const int ADK_CODE_OF_PRICE_LIST_FIRST = 0;
        /// <summary>
        /// Price list ids 0 to 14. INTERVALn is 6 + n and ROUND_OFFn is 10 + n; for example,
        /// interval 3 is 9 and round-off 3 is 13. The aliases ADK_PRCLST_ID and ADK_PRCLST_NAME
        /// near the end are 0 and 1 of this block.
        /// </summary>
        public const int ADK_CODE_OF_PRICE_LIST_CODE = 0;
        public const int ADK_CODE_OF_PRICE_LIST_TEXT = 1;
        public const int ADK_CODE_OF_PRICE_LIST_CURRENCY_CODE = 2;
        public const int ADK_CODE_OF_PRICE_LIST_LANGUAGE_CODE = 3;
        public const int ADK_CODE_OF_PRICE_LIST_INCLUDING_VAT = 4;
        public const int ADK_CODE_OF_PRICE_LIST_NOTE = 5;
        public const int ADK_CODE_OF_PRICE_LIST_CHANGE_DATE = 6;
        public const int ADK_CODE_OF_PRICE_LIST_INTERVAL1 = 7;
        public const int ADK_CODE_OF_PRICE_LIST_INTERVAL2 = 8;
        public const int ADK_CODE_OF_PRICE_LIST_INTERVAL3 = 9;
        public const int ADK_CODE_OF_PRICE_LIST_INTERVAL4 = 10;
        public const int ADK_CODE_OF_PRICE_LIST_ROUND_OFF1 = 11;
        public const int ADK_CODE_OF_PRICE_LIST_ROUND_OFF2 = 12;
        public const int ADK_CODE_OF_PRICE_LIST_ROUND_OFF3 = 13;
        public const int ADK_CODE_OF_PRICE_LIST_ROUND_OFF4 = 14;
        public const int ADK_CODE_OF_PRICE_LIST_LAST = 14;
        /***************************************************************/


        /* Project management register */
        /***************************************************************/
        /* Tillagt under 2000												*/
        public const int ADK_PRM_FIRST = 0;
        /// <summary>
        /// ADK_PRM ids 0 to 41 with no gaps. Unlike the customer and supplier blocks, 0 is a name,
        /// not a number. The delivery fields start at 20, and the bank fields take 31 to 37.
        /// </summary>
        public const int ADK_PRM_NAME = 0;
        public const int ADK_PRM_MAILING_ADDRESS = 1;
        public const int ADK_PRM_VISITING_ADDRESS = 2;
        public const int ADK_PRM_ZIPCODE = 3;
        public const int ADK_PRM_CITY = 4;
        public const int ADK_PRM_COUNTRY = 5;
        public const int ADK_PRM_TELEPHONE = 6;
        public const int ADK_PRM_TELEPHONE2 = 7;
        public const int ADK_PRM_FAX = 8;
        public const int ADK_PRM_BGIRO = 9;
        public const int ADK_PRM_PGIRO = 10;
        public const int ADK_PRM_ORGANISATION_NUMBER = 11;
        public const int ADK_PRM_VAT_REGISTER_NUMBER = 12;
        public const int ADK_PRM_VAT_NUMBER = 13;
        public const int ADK_PRM_CODE_OF_LANGUAGE = 14;
        public const int ADK_PRM_CODE_OF_CURRENCY = 15;
        public const int ADK_PRM_CODE_OF_BRANCH = 16;
        public const int ADK_PRM_EMAIL = 17;
        public const int ADK_PRM_WWW = 18;
        public const int ADK_PRM_SEAT = 19;
        public const int ADK_PRM_DELIVERY_NAME = 20;
        public const int ADK_PRM_DELIVERY_ADDRESS = 21;
        public const int ADK_PRM_DELIVERY_ADDRESS2 = 22;
        public const int ADK_PRM_DELIVERY_ZIPCODE = 23;
        public const int ADK_PRM_DELIVERY_CITY = 24;
        public const int ADK_PRM_DELIVERY_MAILING_ADDRESS = 25;
        public const int ADK_PRM_DELIVERY_COUNTRY = 26;
        public const int ADK_PRM_DELIVERY_TELEPHONE = 27;
        public const int ADK_PRM_DELIVERY_REFERENCE = 28;
        public const int ADK_PRM_EANLOC = 29;
        public const int ADK_PRM_DELIVERY_EANLOC = 30;
        public const int ADK_PRM_IBAN_NUMBER = 31;
        public const int ADK_PRM_SWIFT_ADRESS = 32;
        public const int ADK_PRM_BANK_NAME = 33;
        public const int ADK_PRM_BANK_ADRESS = 34;
        public const int ADK_PRM_BANK_ADRESS2 = 35;
        public const int ADK_PRM_BANK_ZIPCODE = 36;
        public const int ADK_PRM_BANK_CITY = 37;
        public const int ADK_PRM_CODE_OF_COUNTRY = 38;
        public const int ADK_PRM_ACCOUNT_NUMBER = 39;
        public const int ADK_PRM_ADDRESS_CODE_OF_COUNTRY = 40;
        public const int ADK_PRM_DELIVERY_CODE_OF_COUNTRY = 41;
        public const int ADK_PRM_LAST = 41;
        /***************************************************************/

        /* Inventory article */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_INVENTORY_ARTICLE_FIRST = 0;
        /// <summary>
        /// Inventory article ids 0 to 12. The article-related fields copy their meaning but not
        /// their numbers from the article block: the article group is 2 here but 4 there.
        /// </summary>
        public const int ADK_INVENTORY_ARTICLE_ARTICLE_NUMBER = 0;
        public const int ADK_INVENTORY_ARTICLE_ARTICLE_NAME = 1;
        public const int ADK_INVENTORY_ARTICLE_ARTICLE_GROUP = 2;
        public const int ADK_INVENTORY_ARTICLE_ARTICLE_PLACE_IN_STOCK = 3;
        public const int ADK_INVENTORY_ARTICLE_ARTICLE_UNIT_CODE = 4;
        public const int ADK_INVENTORY_ARTICLE_QUANTITY = 5;
        public const int ADK_INVENTORY_ARTICLE_DATE = 6;
        public const int ADK_INVENTORY_ARTICLE_QUANTITY_IN_STOCK = 7;
        public const int ADK_INVENTORY_ARTICLE_DIFFERENCE = 8;
        public const int ADK_INVENTORY_ARTICLE_LAST_DATE = 9;
        public const int ADK_INVENTORY_ARTICLE_LAST_DIFFERENCE = 10;
        public const int ADK_INVENTORY_ARTICLE_ACCUMULATED_DIFFERENCE = 11;
        public const int ADK_INVENTORY_ARTICLE_FLAG = 12;
        public const int ADK_INVENTORY_ARTICLE_LAST = 12;

        /***************************************************************/
        /* Delivery in */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_MANUAL_DELIVERY_IN_FIRST = 0;
        /// <summary>
        /// Manual delivery in, ids 0 to 13. The delivery-out block has no PRICE_EACH or
        /// CARGO_AMOUNT_EACH, so from TEXT onward the two blocks differ by 2. For example, TEXT is
        /// 8 here and 6 there, and CANCELLED is 12 here and 10 there.
        /// </summary>
        public const int ADK_MANUAL_DELIVERY_IN_DOCUMENT_NUMBER = 0;
        public const int ADK_MANUAL_DELIVERY_IN_DATE = 1;
        public const int ADK_MANUAL_DELIVERY_IN_ARTICLE_NUMBER = 2;
        public const int ADK_MANUAL_DELIVERY_IN_ARTICLE_NAME = 3;
        public const int ADK_MANUAL_DELIVERY_IN_UNIT = 4;
        public const int ADK_MANUAL_DELIVERY_IN_QUANTITY = 5;
        public const int ADK_MANUAL_DELIVERY_IN_PRICE_EACH = 6;
        public const int ADK_MANUAL_DELIVERY_IN_CARGO_AMOUNT_EACH = 7;
        public const int ADK_MANUAL_DELIVERY_IN_TEXT = 8;
        public const int ADK_MANUAL_DELIVERY_IN_ACCOUNT = 9;
        public const int ADK_MANUAL_DELIVERY_IN_PROFIT_CENTRE = 10;
        public const int ADK_MANUAL_DELIVERY_IN_PROJECT = 11;
        public const int ADK_MANUAL_DELIVERY_IN_CANCELLED = 12;
        public const int ADK_MANUAL_DELIVERY_IN_JOURNAL_PRINTED = 13;
        public const int ADK_MANUAL_DELIVERY_IN_LAST = 13;

        /***************************************************************/

        /***************************************************************/
        /* Delivery out */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_MANUAL_DELIVERY_OUT_FIRST = 0;
        /// <summary>
        /// Manual delivery out, ids 0 to 11. Ids up to QUANTITY at 5 match the delivery-in block;
        /// the later ones do not.
        /// </summary>
        public const int ADK_MANUAL_DELIVERY_OUT_DOCUMENT_NUMBER = 0;
        public const int ADK_MANUAL_DELIVERY_OUT_DATE = 1;
        public const int ADK_MANUAL_DELIVERY_OUT_ARTICLE_NUMBER = 2;
        public const int ADK_MANUAL_DELIVERY_OUT_ARTICLE_NAME = 3;
        public const int ADK_MANUAL_DELIVERY_OUT_UNIT = 4;
        public const int ADK_MANUAL_DELIVERY_OUT_QUANTITY = 5;
        public const int ADK_MANUAL_DELIVERY_OUT_TEXT = 6;
        public const int ADK_MANUAL_DELIVERY_OUT_ACCOUNT = 7;
        public const int ADK_MANUAL_DELIVERY_OUT_PROFIT_CENTRE = 8;
        public const int ADK_MANUAL_DELIVERY_OUT_PROJECT = 9;
        public const int ADK_MANUAL_DELIVERY_OUT_CANCELLED = 10;
        public const int ADK_MANUAL_DELIVERY_OUT_JOURNAL_PRINTED = 11;
        public const int ADK_MANUAL_DELIVERY_OUT_LAST = 11;

        /***************************************************************/

        /* Dispatcher*/
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_DISPATCHER_FIST = 0;
        /// <summary>
        /// Dispatcher ids 0 to 2. The first constant keeps the spelling ADK_DISPATCHER_FIST.
        /// </summary>
        public const int ADK_DISPATCHER_ID = 0;
        public const int ADK_DISPATCHER_TEXT = 1;
        public const int ADK_DISPATCHER_OUR_CUSTOMER_NUMBER = 2;
        public const int ADK_DISPATCHER_LAST = 2;
        /***************************************************************/

        /* BOOKING_HEAD */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_BOOKING_FIRST = 0;
        /// <summary>
        /// Booking head ids 0 to 43, contiguous, with ROWS 39 and NROWS 40 and ADK_BOOKING_LAST
        /// equal to CONTRACTNR. The flags NOT_DONE, DELIVERED, CANCELLED and PRINTED sit together
        /// at 21 to 24.
        /// </summary>
        public const int ADK_BOOKING_DOCUMENT_NUMBER = 0;
        public const int ADK_BOOKING_SUPPLIER_NUMBER = 1;
        public const int ADK_BOOKING_SUPPLIER_NAME = 2;
        public const int ADK_BOOKING_MAILING_ADDRESS = 3;
        public const int ADK_BOOKING_MAILING_ADDRESS2 = 4;
        public const int ADK_BOOKING_ZIPCODE = 5;
        public const int ADK_BOOKING_CITY = 6;
        public const int ADK_BOOKING_COUNTRY = 7;
        public const int ADK_BOOKING_DELIVERY_NAME = 8;
        public const int ADK_BOOKING_DELIVERY_MAILING_ADDRESS1 = 9;
        public const int ADK_BOOKING_DELIVERY_MAILING_ADDRESS2 = 10;
        public const int ADK_BOOKING_VISITING_ADDRESS = 11;
        public const int ADK_BOOKING_DELIVERY_ZIPCODE = 12;
        public const int ADK_BOOKING_DELIVERY_CITY = 13;
        public const int ADK_BOOKING_DELIVERY_COUNTRY = 14;
        public const int ADK_BOOKING_SUPPLIER_CUSTOMER_REFERENCE_NAME = 15;
        public const int ADK_BOOKING_SUPPLIER_REFERENCE = 16;
        public const int ADK_BOOKING_OUR_REFERENCE = 17;
        public const int ADK_BOOKING_LANGUAGE_CODE = 18;
        public const int ADK_BOOKING_CURRENCY_CODE = 19;
        public const int ADK_BOOKING_SUPPLIER_ORDER_NUMBER = 20;
        public const int ADK_BOOKING_NOT_DONE = 21;
        public const int ADK_BOOKING_DELIVERED = 22;
        public const int ADK_BOOKING_CANCELLED = 23;
        public const int ADK_BOOKING_PRINTED = 24;
        public const int ADK_BOOKING_CODE_OF_TERMS_OF_PAYMENT = 25;
        public const int ADK_BOOKING_CODE_OF_TERMS_OF_DELIVERY = 26;
        public const int ADK_BOOKING_CODE_OF_WAY_OF_DELIVERY = 27;
        public const int ADK_BOOKING_DATE = 28;
        public const int ADK_BOOKING_DELIVERY_DATE = 29;
        public const int ADK_BOOKING_PROJECT_CODE = 30;
        public const int ADK_BOOKING_PROFIT_CENTRE = 31;
        public const int ADK_BOOKING_TOTAL_AMOUNT = 32;
        public const int ADK_BOOKING_TEXT1 = 33;
        public const int ADK_BOOKING_TEXT2 = 34;
        public const int ADK_BOOKING_TEXT3 = 35;
        public const int ADK_BOOKING_OUR_CUSTOMER_NUMBER = 36;
        public const int ADK_BOOKING_EANLOC = 37;
        public const int ADK_BOOKING_DELIVERY_EANLOC = 38;
        public const int ADK_BOOKING_ROWS = 39;
        public const int ADK_BOOKING_NROWS = 40;
        public const int ADK_BOOKING_CODE_OF_COUNTRY = 41;
        public const int ADK_BOOKING_DELIVERY_CODE_OF_COUNTRY = 42;
        public const int ADK_BOOKING_CONTRACTNR = 43;
        public const int ADK_BOOKING_LAST = 43;

        /***************************************************************/

        /* Code of customer discount row  */
        /***************************************************************/
        /* 30708 UTGATT							*/
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_FIRST = 0;
        /// <summary>
        /// Customer discount row ids 0 to 5. ARTICLE_GROUP_FLAG at 1 comes before both
        /// ARTICLE_GROUP at 2 and ARTICLE_NUMBER at 3, matching the two sort orders
        /// eCustomerDiscountRowArtGrp and eCustomerDiscountRowArtNr.
        /// </summary>
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_CODE = 0;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_ARTICLE_GROUP_FLAG = 1;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_ARTICLE_GROUP = 2;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_ARTICLE_NUMBER = 3;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_PRICELIST = 4;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_ROW_DISCOUNT = 5;
        public const int ADK_CODE_OF_CUSTOMER_DISCOUNT_ROW_LAST = 5;
        /***************************************************************/



        /* Code of article  parcel  */
        /***************************************************************/
        /* 30710 UTGATT							*/
        public const int ADK_CODE_OF_ARTICLE_PARCEL_FIRST = 0;
        /// <summary>
        /// Article parcel ids 0 to 11. The four WRITE_* ids 8 to 11 are named after offer, order,
        /// invoice and delivery note. ADKE_CANT_CHANGE_WRITE_FLAG (282) and
        /// ADKE_CANT_CHANGE_WHEN_WRITE_FLAG (283) are the results named for them.
        /// </summary>
        public const int ADK_CODE_OF_ARTICLE_PARCEL_NR = 0;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_ARTICLE_NR = 1;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_TEXT = 2;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_TEXT2 = 3;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_QUANTITY = 4;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_TOTAL = 5;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_ROWNR = 6;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_TYPE_OF_ROW = 7;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_WRITE_OFFER = 8;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_WRITE_ORDER = 9;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_WRITE_INVOICE = 10;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_WRITE_DELIVERY_NOTE = 11;
        public const int ADK_CODE_OF_ARTICLE_PARCEL_LAST = 11;
        /***************************************************************/



        /* Code of article name   */
        /***************************************************************/
        /* 2006-05-15 UTGATT							*/
        public const int ADK_CODE_OF_ARTICLE_NAME_FIRST = 0;
        /// <summary>
        /// The language code comes first at 0 and the article number at 1. A lookup on this table
        /// therefore involves both ids, unlike the article block, where the number alone is field
        /// 0.
        /// </summary>
        public const int ADK_CODE_OF_ARTICLE_NAME_LANGUAGE_CODE = 0;
        public const int ADK_CODE_OF_ARTICLE_NAME_ARTICLE_NUMBER = 1;
        public const int ADK_CODE_OF_ARTICLE_NAME_NAME = 2;
        public const int ADK_CODE_OF_ARTICLE_NAME_NAME2 = 3;
        public const int ADK_CODE_OF_ARTICLE_NAME_LAST = 3;
        /***************************************************************/


        /* Price */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_PRICE_FIRST = 0;
        /// <summary>
        /// Price ids 0 to 6, with the price list at 0 and the article number at 1. ePriceList and
        /// ePriceArticleNr, among others, are the sort orders named for this table.
        /// </summary>
        public const int ADK_PRICE_PRICE_LIST = 0;
        public const int ADK_PRICE_ARTICLE_NUMBER = 1;
        public const int ADK_PRICE_QUANTITY = 2;
        public const int ADK_PRICE_PRICE = 3;
        public const int ADK_PRICE_BASE = 4;
        public const int ADK_PRICE_PER_CENT = 5;
        public const int ADK_PRICE_DATE_OF_CHANGE = 6;
        public const int ADK_PRICE_LAST = 6;

        /***************************************************************/

        /* Articel purchase price */
        /***************************************************************/
        /* 2000-07-05 UTGATT							*/
        public const int ADK_ARTICLE_PURCHASE_PRICE_FIRST = 0;
        /// <summary>
        /// Purchase price ids 0 to 9. The article number is 0 and the supplier number 1, the
        /// reverse of the order in the price table.
        /// </summary>
        public const int ADK_ARTICLE_PURCHASE_PRICE_ARTICLE_NUMBER = 0;
        public const int ADK_ARTICLE_PURCHASE_PRICE_SUPPLIER_NUMBER = 1;
        public const int ADK_ARTICLE_PURCHASE_PRICE_QUANTITY = 2;
        public const int ADK_ARTICLE_PURCHASE_PRICE_PRICE = 3;
        public const int ADK_ARTICLE_PURCHASE_PRICE_SUPPLIER_ARTICLE_NUMBER = 4;
        public const int ADK_ARTICLE_PURCHASE_PRICE_BASE = 5;
        public const int ADK_ARTICLE_PURCHASE_PRICE_CHANGED = 6;
        public const int ADK_ARTICLE_PURCHASE_PRICE_CHANGED_DATE = 7;
        public const int ADK_ARTICLE_PURCHASE_PRICE_PRICE_NEW = 8;
        public const int ADK_ARTICLE_PURCHASE_PRICE_PRICE_PER_CENT = 9;
        public const int ADK_ARTICLE_PURCHASE_PRICE_LAST = 9;
        /***************************************************************/



        /* Code of way of payment */
        /***************************************************************/
        /* 000701 UTGATT							*/
        public const int ADK_CODE_OF_WAY_OF_PAYMENT_FIRST = 0;
        public const int ADK_CODE_OF_WAY_OF_PAYMENT_CODE = 0;
        public const int ADK_CODE_OF_WAY_OF_PAYMENT_TEXT = 1;
        public const int ADK_CODE_OF_WAY_OF_PAYMENT_ACCOUNT = 2;
        public const int ADK_CODE_OF_WAY_OF_PAYMENT_LAST = 2;
        /***************************************************************/



        /* Free category */
        /***************************************************************/
        /* 000701 UTGATT							*/
        public const int ADK_FREE_CATEGORY_FIRST = 0;
        /// <summary>
        /// One layout for all ten free-category tables, 40 to 49. A handle made for any of them
        /// uses these same two ids.
        /// </summary>
        public const int ADK_FREE_CATEGORY_CATEGORY = 0;
        public const int ADK_FREE_CATEGORY_NAME = 1;
        public const int ADK_FREE_CATEGORY_LAST = 1;



        /***************************************************************/

        /* Member */
        /***************************************************************/
        /* 000724 UTGATT							*/
        public const int ADK_MEMBER_FIRST = 0;
        /// <summary>
        /// Member ids 0 to 36, contiguous, with ADK_MEMBER_LAST equal to FAMILY_NUMBER.
        /// </summary>
        public const int ADK_MEMBER_NUMBER = 0;
        public const int ADK_MEMBER_FIRST_NAME = 1;
        public const int ADK_MEMBER_LAST_NAME = 2;
        public const int ADK_MEMBER_OWN_ADDRESS = 3;
        public const int ADK_MEMBER_MAILING_ADDRESS = 4;
        public const int ADK_MEMBER_MAILING_ADDRESS2 = 5;
        public const int ADK_MEMBER_ZIPCODE = 6;
        public const int ADK_MEMBER_CITY = 7;
        public const int ADK_MEMBER_COUNTRY = 8;
        public const int ADK_MEMBER_TELEPHONE = 9;
        public const int ADK_MEMBER_TELEPHONE2 = 10;
        public const int ADK_MEMBER_PERSONAL_NUMBER = 11;
        public const int ADK_MEMBER_SEX = 12;
        public const int ADK_MEMBER_EMAIL = 13;
        public const int ADK_MEMBER_DOCUMENT_PATH = 14;
        public const int ADK_MEMBER_REMARK1 = 15;
        public const int ADK_MEMBER_REMARK2 = 16;
        public const int ADK_MEMBER_CATEGORY = 17;
        /// <summary>
        /// Free categories 1 to 10 map to 18 to 27, so ADK_MEMBER_FREE_CATEGORYn is 17 + n. The
        /// matching table is ADK_DB_FREE_CATEGORY_n, 39 + n; for example, category 4 is field 21
        /// here and table 43.
        /// </summary>
        public const int ADK_MEMBER_FREE_CATEGORY1 = 18;
        public const int ADK_MEMBER_FREE_CATEGORY2 = 19;
        public const int ADK_MEMBER_FREE_CATEGORY3 = 20;
        public const int ADK_MEMBER_FREE_CATEGORY4 = 21;
        public const int ADK_MEMBER_FREE_CATEGORY5 = 22;
        public const int ADK_MEMBER_FREE_CATEGORY6 = 23;
        public const int ADK_MEMBER_FREE_CATEGORY7 = 24;
        public const int ADK_MEMBER_FREE_CATEGORY8 = 25;
        public const int ADK_MEMBER_FREE_CATEGORY9 = 26;
        public const int ADK_MEMBER_FREE_CATEGORY10 = 27;
        public const int ADK_MEMBER_SORT_ORDER = 28;
        public const int ADK_MEMBER_BGIRO = 29;
        public const int ADK_MEMBER_PGIRO = 30;
        public const int ADK_MEMBER_CODE_OF_TERMS_OF_PAYMENT = 31;
        public const int ADK_MEMBER_PRICE_LIST = 32;
        public const int ADK_MEMBER_INTEREST_INVOICE = 33;
        public const int ADK_MEMBER_REMINDER = 34;
        public const int ADK_MEMBER_DEMAND_FEE = 35;
        public const int ADK_MEMBER_FAMILY_NUMBER = 36;
        public const int ADK_MEMBER_LAST = 36;




        /***************************************************************/

        /* Delivery note head */
        /***************************************************************/
        /* 000724 UTGATT							*/
        public const int ADK_DELIVERY_NOTE_FIRST = 0;
        /// <summary>
        /// Delivery note head ids 0 to 20, with ROWS at 14 and NROWS at 15. ADK_DELIVERY_NOTE_LAST
        /// equals DN_CREATED_EDI.
        /// </summary>
        public const int ADK_DELIVERY_NOTE_DOCUMENT_NUMBER = 0;
        public const int ADK_DELIVERY_NOTE_SUPPLIER_NUMBER = 1;
        public const int ADK_DELIVERY_NOTE_SUPPLIER_NAME = 2;
        public const int ADK_DELIVERY_NOTE_DELIVERY_NUMBER = 3;
        public const int ADK_DELIVERY_NOTE_DATE = 4;
        public const int ADK_DELIVERY_NOTE_ARRIVAL_DATE = 5;
        public const int ADK_DELIVERY_NOTE_CANCELLED = 6;
        public const int ADK_DELIVERY_NOTE_NOTE1 = 7;
        public const int ADK_DELIVERY_NOTE_NOTE2 = 8;
        public const int ADK_DELIVERY_NOTE_NOTE3 = 9;
        public const int ADK_DELIVERY_NOTE_PROJECT_CODE = 10;
        public const int ADK_DELIVERY_NOTE_PROFIT_CENTRE = 11;
        public const int ADK_DELIVERY_NOTE_INVOICE_SENT = 12;
        public const int ADK_DELIVERY_NOTE_CURRENCY_CODE = 13;
        public const int ADK_DELIVERY_NOTE_ROWS = 14;
        public const int ADK_DELIVERY_NOTE_NROWS = 15;
        /// <summary>
        /// The DN_* ids 16 to 20 follow the rows pair rather than joining the earlier date fields 4
        /// and 5, so the two arrival dates are 5 and 16.
        /// </summary>
        public const int ADK_DELIVERY_NOTE_DN_ARRIVAL_DATE = 16;
        public const int ADK_DELIVERY_NOTE_DN_DELIVER_DATE = 17;
        public const int ADK_DELIVERY_NOTE_DN_NUMBER = 18;
        public const int ADK_DELIVERY_NOTE_DN_NOT_DONE = 19;
        public const int ADK_DELIVERY_NOTE_DN_CREATED_EDI = 20;
        public const int ADK_DELIVERY_NOTE_LAST = 20;

        /***************************************************************/


        /* Package head */
        /***************************************************************/
        /* 2006-09-01 UTGATT							*/
        public const int ADK_PACKAGE_HEAD_FIRST = 0;
        /// <summary>
        /// Package head ids 0 to 14, with ROWS 13 and NROWS 14 as the last two ids.
        /// </summary>
        public const int ADK_PACKAGE_HEAD_PACKAGE_NUMBER = 0;
        public const int ADK_PACKAGE_HEAD_PACKAGE_REFERENCE = 1;
        public const int ADK_PACKAGE_HEAD_QUANTITY = 2;
        public const int ADK_PACKAGE_HEAD_TYPE = 3;
        public const int ADK_PACKAGE_HEAD_GROSS_WEIGHT = 4;
        public const int ADK_PACKAGE_HEAD_GROSS_VOLUME = 5;
        public const int ADK_PACKAGE_HEAD_NET_WEIGHT = 6;
        public const int ADK_PACKAGE_HEAD_NET_VOLUME = 7;
        public const int ADK_PACKAGE_HEAD_AREA = 8;
        public const int ADK_PACKAGE_HEAD_IDENT = 9;
        public const int ADK_PACKAGE_HEAD_BATCH_NUMBER = 10;
        public const int ADK_PACKAGE_HEAD_CONNECTION_DOCUMENT = 11;
        public const int ADK_PACKAGE_HEAD_BEST_BEFORE = 12;
        public const int ADK_PACKAGE_HEAD_ROWS = 13;
        public const int ADK_PACKAGE_HEAD_NROWS = 14;
        public const int ADK_PACKAGE_HEAD_LAST = 14;

        /***************************************************************/


        /* Package rows */
        /***************************************************************/
        /* 2006-09-01 UTGATT							*/
        public const int ADK_PACKAGE_ROW_FIRST = 0;
        /// <summary>
        /// Package row ids 0 to 7. ORDER_ROW_NUMBER at 7 has no counterpart in the imp package
        /// rows, which end at 6.
        /// </summary>
        public const int ADK_PACKAGE_ROW_ROWNR = 0;
        public const int ADK_PACKAGE_ROW_NAME = 1;
        public const int ADK_PACKAGE_ROW_QUANTITY = 2;
        public const int ADK_PACKAGE_ROW_ARTICLE_NUMBER = 3;
        public const int ADK_PACKAGE_ROW_SERIEL_NUMBER = 4;
        public const int ADK_PACKAGE_ROW_BATCH_NUMBER = 5;
        public const int ADK_PACKAGE_ROW_BEST_BEFORE = 6;
        public const int ADK_PACKAGE_ROW_ORDER_ROW_NUMBER = 7;
        public const int ADK_PACKAGE_ROW_LAST = 7;

        /***************************************************************/

        /* Imp Package head */
        /***************************************************************/
        /* 2006-09-01 UTGATT							*/
        public const int ADK_IMP_PACKAGE_HEAD_FIRST = 0;
        /// <summary>
        /// The imp package head has no PACKAGE_REFERENCE, so after PACKAGE_NUMBER every id is one
        /// lower than in the package head. For example, QUANTITY is 1 here and 2 there, and ROWS is
        /// 12 here and 13 there.
        /// </summary>
        public const int ADK_IMP_PACKAGE_HEAD_PACKAGE_NUMBER = 0;
        public const int ADK_IMP_PACKAGE_HEAD_QUANTITY = 1;
        public const int ADK_IMP_PACKAGE_HEAD_TYPE = 2;
        public const int ADK_IMP_PACKAGE_HEAD_GROSS_WEIGHT = 3;
        public const int ADK_IMP_PACKAGE_HEAD_GROSS_VOLUME = 4;
        public const int ADK_IMP_PACKAGE_HEAD_NET_WEIGHT = 5;
        public const int ADK_IMP_PACKAGE_HEAD_NET_VOLUME = 6;
        public const int ADK_IMP_PACKAGE_HEAD_AREA = 7;
        public const int ADK_IMP_PACKAGE_HEAD_IDENT = 8;
        public const int ADK_IMP_PACKAGE_HEAD_BATCH_NUMBER = 9;
        public const int ADK_IMP_PACKAGE_HEAD_CONNECTION_DOCUMENT = 10;
        public const int ADK_IMP_PACKAGE_HEAD_BEST_BEFORE = 11;
        public const int ADK_IMP_PACKAGE_HEAD_ROWS = 12;
        public const int ADK_IMP_PACKAGE_HEAD_NROWS = 13;
        public const int ADK_IMP_PACKAGE_HEAD_LAST = 13;

        /***************************************************************/


        /* Imp Package rows */
        /***************************************************************/
        /* 2006-09-01 UTGATT							*/
        public const int ADK_IMP_PACKAGE_ROW_FIRST = 0;
        /// <summary>
        /// Imp package row ids 0 to 6, identical in number and name to the package row ids 0 to 6.
        /// </summary>
        public const int ADK_IMP_PACKAGE_ROW_ROWNR = 0;
        public const int ADK_IMP_PACKAGE_ROW_NAME = 1;
        public const int ADK_IMP_PACKAGE_ROW_QUANTITY = 2;
        public const int ADK_IMP_PACKAGE_ROW_ARTICLE_NUMBER = 3;
        public const int ADK_IMP_PACKAGE_ROW_SERIEL_NUMBER = 4;
        public const int ADK_IMP_PACKAGE_ROW_BATCH_NUMBER = 5;
        public const int ADK_IMP_PACKAGE_ROW_BEST_BEFORE = 6;
        public const int ADK_IMP_PACKAGE_ROW_LAST = 6;

        /***************************************************************/

        /***************************************************************/



        /* Felkoder */
        /***************************************************************/
        /* 2002-11-26																				*/
        public const int ADKE_OK = 0;
        /// <summary>
        /// Result codes for ADK_ERROR.lRc from 0 to 374, with ADKE_OK at 0. Nonzero values are
        /// errors, or warnings where the name has the ADKW prefix.
        /// </summary>
        public const int ADKE_INTERNAL = 1;
        public const int ADKE_CUST_DISCOUNT_EXIST = 2;
        public const int ADKE_EXPORT_INVOICE = 3;
        public const int ADKE_OOF_EDIT_DENIED = 4;
        public const int ADKE_NOT_PRINTED_IF_NOT_READY = 5;
        public const int ADKE_NO_CHANGE_ON_EXPORT = 6;
        public const int ADKE_NO_ARTNR_ON_TEXT_ROW = 7;
        public const int ADKE_NO_ARTNR_CHANGE_ON_PACKET = 8;
        public const int ADKE_EDIT_DENIED_OBLITERATED = 9;
        public const int ADKE_OFFER_EDIT_DENIED_CREATED = 10;
        public const int ADKE_ORDER_EDIT_DENIED_CREATED = 11;
        public const int ADKE_EDIT_DENIED_PRINTED = 12;
        public const int ADKE_ORDER_EDIT_DENIED_DELIVERED = 13;
        public const int ADKE_ORDER_EDIT_DENIED_NEW_ORDER_CREATED = 14;
        public const int ADKE_ORDER_EDIT_DENIED_NO_GROUP_INVOICE = 15;
        public const int ADKE_ORDER_EDIT_DENIED_ALREADY_REST = 16;
        public const int ADKE_ORDER_EDIT_DENIED_PACKET_NO_REST = 17;
        public const int ADKE_OOF_EDIT_DENIED_SUBSUM = 18;
        public const int ADKE_OOF_EDIT_DENIED_ALREADY_IN_LEDGER = 19;
        public const int ADKE_COULD_NOT_FIND_ARTICLE = 20;
        public const int ADKE_COULD_NOT_FIND_CUSTOMER = 21;
        public const int ADKE_DENIED_PROFIT_CENTRE_ON_ACCOUNT = 22;
        public const int ADKE_INVOICE_EDIT_DENIED_JOURNAL = 23;
        public const int ADKE_INVOICE_EDIT_DENIED_BOOKKEEPING = 24;
        public const int ADKE_INVOICE_EDIT_DENIED_ALREADY_IN_LEDGER = 25;
        public const int ADKE_INVOICE_EDIT_DENIED_OTHER_INVOICE = 26;
        public const int ADKE_INVOICE_EDIT_DENIED_INTREST_LINE = 27;
        public const int ADKE_INVOICE_EDIT_DENIED_CUSTOMER_NR = 28;
        public const int ADKE_INVOICE_EDIT_DENIED_ORDERINFO = 29;
        public const int ADKE_INVOICE_EDIT_DENIED_AGREEMENT_PERIOD = 30;
        public const int ADKE_INVOICE_EDIT_DENIED_MANUAL = 31;
        public const int ADKE_ARTICLE_DENIED_KLKPRICE_MANUAL = 32;
        public const int ADKE_ARTICLE_DENIED_PARCELART_STOCK = 33;
        public const int ADKE_INVALID_STRING = 34;
        public const int ADKE_INVALID_PRISL = 35;
        public const int ADKE_ORDER_EDIT_DENIED_OFFER_CANT_BE_LOCKED = 36;
        public const int ADKE_CUSTOMER_INVALID_KUNDKAT = 37;
        public const int ADKE_CUSTOMER_INVALID_DISTRIKT = 38;
        public const int ADKE_CUSTOMER_INVALID_SELLER = 39;
        public const int ADKE_INVALID_DELIVERY_TERMS = 40; // old ADKE_INVALID_CODE_LO_TRANSP     = 40
        public const int ADKE_INVALID_PAYMENT_TERMS = 41;  // old ADKE_INVALID_CODE_LO_BETV        = 41
        public const int ADKE_INVALID_DELIVERY_WAY = 42;   // old ADKE_INVALID_CODE_INPRIS_TRANSP  = 42
        public const int ADKE_INVALID_CURRENCY_CODE = 43;
        public const int ADKE_INVALID_LAUNGUAGE_CODE = 44;
        public const int ADKE_ARTICLE_INVALID_ARTGRP = 45;
        public const int ADKE_ARTICLE_INVALID_KONTKOD = 46;
        public const int ADKE_ARTICLE_INVALID_UNITCODE = 47;
        public const int ADKE_ARTICLE_INVALID_SUPPLIER = 48;
        public const int ADKE_OOF_INVALID_CUSTOMER = 49;
        public const int ADKE_OOF_INVALID_ARTICLE = 50;
        public const int ADKE_CUSTOMER_INVALID_CUSTOMERNR = 51;
        public const int ADKE_DBTABLE_CUSTOMER = 52;
        public const int ADKE_DBTABLE_ARTICLE = 53;
        public const int ADKE_DBTABLE_OOF = 54;
        public const int ADKE_DBTABLE_ARTRAD = 55;
        public const int ADKE_DBTABLE_KUNDKAT = 56;
        public const int ADKE_DBTABLE_DISTRICT = 57;
        public const int ADKE_DBTABLE_SELLER = 58;
        public const int ADKE_DBTABLE_DEL_TERMS = 59; // OLD ADKE_DBTABLE_LO_TRANSP = 59
        public const int ADKE_DBTABLE_PAYMENT_TERMS = 60; // OLD ADKE_DBTABLE_LO_BETV    = 60
        public const int ADKE_DBTABLE_CURRENCY_CODE = 61;
        public const int ADKE_DBTABLE_LANGUAGE_CODE = 62;
        public const int ADKE_DBTABLE_PRICELIST = 63;
        public const int ADKE_DBTABLE_ARTGROUP = 64;
        public const int ADKE_DBTABLE_ARTKNT_KONTKOD = 65;
        public const int ADKE_DBTABLE_UNIT_CODE = 66;
        public const int ADKE_DBTABLE_SUPPLIER = 67;
        public const int ADKE_DBTABLE_PRICEL = 68;
        public const int ADKE_DBTABLE_LEVFKT = 69;
        public const int ADKE_DBTABLE_ACCOUNT = 70;
        public const int ADKE_DBTABLE_PROJECT = 71;
        public const int ADKE_DBTABLE_DEL_WAY = 72; // OLD ADKE_DBTABLE_INPRIS_TRANSP  = 72
        public const int ADKE_DBTABLE_DISCOUNT_AGREEMENT = 73;
        public const int ADKE_DBTABLE_RESULT_UNIT = 74;
        public const int ADKE_INVALID_DB_PROG = 75;
        public const int ADKE_INVALID_DB_NEWER = 76;
        public const int ADKE_INVALID_DB_OLDER = 77;
        /// <summary>
        /// ADKE_BOF and ADKE_EOF are 78 and 79. The aliases ADK_S_NODATA and ADK_P_EOF and the enum
        /// ADK_ERRORS reuse exactly these two numbers.
        /// </summary>
        public const int ADKE_BOF = 78;
        public const int ADKE_EOF = 79;
        public const int ADKE_NO_DB_OPEN = 80;
        /// <summary>
        /// Codes 81 to 101 are named after the calls in this class: ADD after AdkAdd, FIND after
        /// AdkFind, SET_DOUBLE after AdkSetDouble, GET_DATA_ROW after AdkGetDataRow, DELETE_STRUCT
        /// after AdkDeleteStruct. By name, a code in this run points at the kind of call that
        /// produced it.
        /// </summary>
        public const int ADKE_ADD = 81;
        public const int ADKE_FIND = 82;
        /// <summary>
        /// ADKE_FIRST (83), ADKE_NEXT (84), ADKE_PREVIOUS (204) and ADKE_LAST (205) are result
        /// codes named after AdkFirst, AdkNext, AdkPrevious and AdkLast, not bounds of the list.
        /// The end of the list is ADKE_LAST_ERROR_CODE, 374.
        /// </summary>
        public const int ADKE_FIRST = 83;
        public const int ADKE_NEXT = 84;
        public const int ADKE_UPDATE = 85;
        public const int ADKE_SET_LONG = 86;
        public const int ADKE_SET_BOOL = 87;
        public const int ADKE_SET_DOUBLE = 88;
        public const int ADKE_SET_STRING = 89;
        public const int ADKE_SET_DATA = 90;
        public const int ADKE_SET_DATE = 91;
        public const int ADKE_GET_STRING = 92;
        public const int ADKE_GET_LONG = 93;
        public const int ADKE_GET_BOOL = 94;
        public const int ADKE_GET_DOUBLE = 95;
        public const int ADKE_GET_DATE = 96;
        public const int ADKE_GET_TYPE = 97;
        public const int ADKE_GET_DATA = 98;
        public const int ADKE_GET_DATA_ROW = 99;
        public const int ADKE_OPEN = 100;
        public const int ADKE_DELETE_STRUCT = 101;
        public const int ADKE_UNKNON_DB_FIELD = 102;
        public const int ADKE_INVALID_DATA_TYPE = 103;
        public const int ADKE_NOT_VALID_SORTORDER = 104;
        public const int ADKE_NO_PRICELIST = 105;
        public const int ADKE_COULD_NOT_FIND_SUPPLIER = 106;
        public const int ADKE_INVALID_DB = 107;
        public const int ADKE_INVALID_CONTROLNR = 108;
        public const int ADKE_EDIT_DENIED_FIELD = 109;
        public const int ADKE_INVALID_INVOICE_TYPE = 110;
        public const int ADKE_INVALID_INDEX = 111;
        public const int ADKE_NO_KEY = 112;
        public const int ADKE_LONG_TO_DATE = 113;
        public const int ADKE_TO_SHORT_STRING = 114;
        public const int ADKE_NOT_FOUND = 115;
        public const int ADKE_INVALID_PATH_COMPANY = 116;
        public const int ADKE_SET_SORT_ORDER = 117;
        public const int ADKE_NO_ACTIVE_PRICE_LIST = 118;
        public const int ADKE_RECIEVER_NUMBER_USED = 119;
        public const int ADKE_INVALID_CODE_OF_FEE = 120;
        public const int ADKE_DENIED_DELETE_CODE_SWE = 121;
        public const int ADKE_DENIED_DELETE_CODE_DOMESTIC = 122;
        public const int ADKE_DENIED_DELETE_CODE_USED = 123;
        public const int ADKE_IN_DISCOUNT_AGREEMENT = 124;
        public const int ADKE_DENIED_DELETE_RES_CODE_USED = 125;
        public const int ADKE_DENIED_DELETE_RES_CODE_ING = 126;
        public const int ADKE_DENIED_DELETE_RES_CODE_BUDGET = 127;
        public const int ADKE_INVALID_NET_LICENCE = 128;
        public const int ADKE_INVALID_TIME = 129;
        public const int ADKE_INVALID_SERIAL = 130;
        public const int ADKE_INVALID_ADM_PATH_INI = 131;
        public const int ADKE_APP_OLD = 132;
        public const int ADKE_APP_NEW = 133;
        public const int ADKE_CANT_OPEN_FILE = 134;
        public const int ADKE_TOO_MANY_LICENCE = 135;
        public const int ADKE_UTDATE_ARTICLE_NUMBER_DENIED = 136;
        public const int ADKE_INVALID_ADM_PATH = 137;
        public const int ADKE_DATE_TO_LONG = 138;
        public const int ADKE_NO_NAME = 139;
        public const int ADKE_EDIT_DENIED_PAYMENT_JOURNAL = 140;
        public const int ADKE_EDIT_DENIED_INVOICE_PAYED = 141;
        public const int ADKE_EDIT_DENIED_PAYMENTS_ON_INVOICE = 142;
        public const int ADKE_EDIT_DENIED_ROWS_TO_SUPPLIER = 143;
        public const int ADKE_DENIED_BAD_ROW_TYPE = 144;
        public const int ADKE_DENIED_INVOICE_ROW = 145;
        public const int ADKE_DENIED_BST_OTHER_SUPPLIER = 146;
        public const int ADKE_DENIED_COLLECTION_INVOICE = 147;
        public const int ADKE_INVLAID_ACCOUNT = 148;
        public const int ADKE_INVLAID_PROJECT = 149;
        public const int ADKE_INVLAID_RESULT_UNIT = 150;
        public const int ADKE_NO_ARTICLE_TO_DELIVER = 151;
        public const int ADKE_INVALID_DISCOUNT_AGGREMENT = 152;
        public const int ADKE_INVALID_ROW_CONNECTION = 153;
        public const int ADKE_DELETE = 154;
        public const int ADKE_DELETE_DENIED_CONNECTION = 155;
        public const int ADKE_DELETE_DENIED_DEBT = 156;
        public const int ADKE_DELETE_DENIED_STOCK = 157;
        public const int ADKE_DELETE_DENIED_RESERVATION = 158;
        public const int ADKE_DELETE_DENIED_ORDER = 159;
        public const int ADKE_DELETE_DENIED_PARCEL = 160;
        public const int ADKE_DELETE_DENIED_INVALID_TYPE = 161;
        public const int ADKE_DELETE_DENIED_INVOICE_ROWS = 162;
        public const int ADKE_DELETE_DENIED_ONLY_PLANED_DIRECT = 163;
        public const int ADKE_DELETE_DENIED = 164;
        public const int ADKE_DELETE_ROW = 165;
        public const int ADKE_INVALID_BST = 166;
        public const int ADKE_END_BEFORE_START = 167;
        public const int ADKE_END_AND_START = 168;
        public const int ADKE_INVALID_FLJ = 169;
        public const int ADKE_NOT_TYPE_AND_DOC = 170;
        public const int ADKE_INVALID_OFFER = 171;
        public const int ADKE_INVALID_ORDER = 172;
        public const int ADKE_INVALID_INVOICE = 173;
        public const int ADKE_INVALID_AGREEMENT = 174;
        public const int ADKE_INVALID_JOURNAL = 175;
        public const int ADKE_INVALID_VER = 176;
        public const int ADKE_NO_SEARCH_VALUE = 177;
        public const int ADKE_GET_LENGTH = 178;
        public const int ADKE_GET_DECIMALS = 179;
        public const int ADKE_TOO_MANY_SIGNS = 180;
        public const int ADKE_TOO_MANY_DECIMALS = 181;
        public const int ADKE_EDIT_DENIED_ON_TEXT_ROW = 182;
        public const int ADKE_CANT_FIND_ACCOUNT = 183;
        public const int ADKE_OLD_PROJECT_NUMBER = 184;
        public const int ADKE_DB_NOT_ADM_2000 = 185;
        public const int ADKE_GET_FIELD_NAME = 186;
        public const int ADKE_NO_DB_INVOLVED = 187;
        public const int ADKE_NO_FIELD_INVOLVED = 188;
        public const int ADKE_QUARTER_DENIED_IF_NO_VAT = 189;
        public const int ADKE_DENIED_FOLJ_MAKUL = 190;
        public const int ADKE_DENIED_FOLJ_INVALID_SUPPIER = 191;
        public const int ADKE_DENIED_PROJECT_ON_ACCOUNT = 192;
        public const int ADKE_DENIED_DELETE_CURRENCY_CODE_SWE = 193;
        public const int ADKE_DENIED_DELETE_CURRENCY_CODE_DOMESTIC = 194;
        public const int ADKE_CAN_NOT_CHANGE_ARTICLE_ROW_TO_TEXT_ROW = 195;
        public const int ADKE_CAN_NOT_CHANGE_TEXT_ROW_TO_ARTICLE_ROW = 196;
        public const int ADKE_INVALID_ROW_TYPE = 197;
        public const int ADKE_CAN_NOT_CHANGE_TEXT_ROW_TO_SUB_SUM = 198;
        public const int ADKE_CAN_NOT_CHANGE_OOF_TYPE = 199;
        public const int ADKE_CAN_NOT_CHANGE_SUB_SUM_TO_TEXT_ROW = 200;
        public const int ADKE_DENIED_UPDATE_TEXT_ROW = 201;
        public const int ADKE_ARTICLE_DENIED_NEED_GROUND_PRICE = 202;
        public const int ADKE_ORDER_EDIT_DENIED_CHANGE_DATE_ON_PACKET = 203;
        public const int ADKE_PREVIOUS = 204;
        public const int ADKE_LAST = 205;
        public const int ADKE_CANT_UPDATE_ART_NR = 206;
        public const int ADKE_DB_NOT_ADM_1000 = 207;
        public const int ADKE_FIELD_NOT_IN_ADM_VER = 208;
        public const int ADKE_CURRENCY_LANGUAGE_INACTIVE = 209;
        public const int ADKE_BARCODE_INACTIVE = 210;
        public const int ADKE_INVALID_STRUCT_POINTER = 211;
        public const int ADKE_INVALID_STRUCT_POINTER_TO_ROW = 212;
        public const int ADKE_ARTICLE_INVALID_BARCODE = 213;
        public const int ADKE_KEY_TAKEN_IN_NUMBERSERIES = 214;
        public const int ADKE_INVALID_SUPPLIER_ART_NUMBER = 215;
        public const int ADKE_INVALID_POST = 216;
        public const int ADKE_ORDER_HAS_CREATED_INVOICE = 217;
        public const int ADKE_ORDER_HAS_OTHER_OFFERNR = 218;
        public const int ADKE_OFFER_HAS_OTHER_ORDERNR = 219;
        public const int ADKE_ORDER_HAS_OTHER_INVOICENR = 220;
        public const int ADKE_INVOICE_HAS_OTHER_ORDERNR = 221;
        public const int ADKE_OOF_INVALID_BARCODE = 222;
        public const int ADKE_API_APP_DIFF = 223;
        public const int ADKE_EDIT_DENIED_ALREADY_IN_LEDGER = 224;
        public const int ADKE_DELIVERY_NO_STOCK_OBJECT = 225;
        public const int ADKE_QUANTITY_0 = 226;
        public const int ADKE_NO_ARTNR = 227;
        public const int ADKE_ONLY_OBLITERATED = 228;
        public const int ADKE_DBTABLE_INVENTORY = 229;
        public const int ADKE_DBTABLE_MANUAL_DELIVERY_IN = 230;
        public const int ADKE_DBTABLE_MANUAL_DELIVERY_OUT = 231;
        public const int ADKE_DBTABLE_DISPATCHER = 232;
        public const int ADKE_DENIED_CREDIT_CREDIT_INVOICE = 233;
        public const int ADKE_DENIED_CREDIT_OBLITERATED_INVOICE = 234;
        public const int ADKE_INVALID_TYPE_TO_COPY = 235;
        public const int ADKE_INVALID_DISPATCHER = 236;
        public const int ADKE_EDIT_DENIED_ON_THIS_INVOICE = 237;

        /* ADK-WARNINGS 2002-11-27	*/
        public const int ADKW_CREDIT_LIMIT = 238;
        public const int ADKW_RECIEVER_NUMBER_UNIQUE = 239;
        public const int ADKW_ONLY_NUMBERS_IN_SWIFT_ADDRES = 240;
        public const int ADKW_CHANGE_CURRENCY_CODE = 241;
        public const int ADKW_OCR_FOREIGN = 242;
        public const int ADKW_OCR_SUPPLIER = 243;
        public const int ADKW_OCR_ZIPCODE = 244;
        public const int ADKW_DENIED_FOLJESEDEL = 245;
        public const int ADKW_ARTICLE_STOCK_TRANSACTION = 246;
        public const int ADKW_ORDER_SUM = 247;
        public const int ADKW_VER_ON_PROJECT = 248;
        public const int ADKW_NOT_OCR_BUT_ZIP = 249;
        public const int ADKW_OCR_BUT_NOT_ZIP = 250;
        public const int ADKW_COULD_NOT_FIND_ARTICLE_PRICE = 251;
        public const int ADKW_CHANGED_STOCK = 252;
        public const int ADKW_CANT_FIND_TEMPLATE = 253;
        public const int ADKW_INVALID_FIND_TEMPLATE = 254;
        public const int ADKW_UPDATING_TEXTROW = 255;
        public const int ADKW_ACCOUNT_NOT_ACTIVE = 256;
        public const int ADKW_CALCPRICE_MISSING = 257;
        public const int ADKW_DELIVERY_IN_NO_PRICE = 258;
        public const int ADKW_ROWS_NOT_UPDATED = 259;
        public const int ADKW_SWIFT_AND_BG_NECESSARY = 260;
        public const int ADKE_CAN_NOT_CONNECT_CREDIT = 261;
        public const int ADKE_ORDER_DOESNT_EXIST = 262;
        public const int ADKE_ORDER_MAKUL = 263;
        public const int ADKE_OFFER_DOESNT_EXIST = 264;
        public const int ADKE_OFFER_MAKUL = 265;
        public const int ADKE_OOI_CONNECT_NROWS_NOT_ZERO = 266;
        public const int ADKE_CONNECTION_NUMBER1 = 267;
        public const int ADKE_CANT_ERASE_BG_SWIFT = 268;
        public const int ADKE_ONLY_FOR_EUR_SEK = 269;
        public const int ADKE_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD = 270;
        public const int ADKE_BG_CODE_OF_FEE_MUST_BE_RECIP_PAYS_FOREIGN = 271;
        public const int ADKE_BG_CODE_OF_FEE_NOT_SUPPORTED_BY_BANK = 272;
        public const int ADKE_NO_CHANGE_CLOSED_PROJECT1 = 273;
        public const int ADKE_DB_NOT_ADM_500 = 274;
        public const int ADKE_DB_NOT_ADM_FOR = 275;
        public const int ADKE_DBTABLE_BOOKING = 276;
        public const int ADKE_INVOICE_OR_DELIVERY_NOTE_PRINTED = 277;
        public const int ADKE_DBTABLE_NOT_IN_ADM_VER = 278;
        public const int ADKE_INVALID_COUNTRY_CODE = 279;
        public const int ADKE_DBTABLE_PRICE = 280;
        public const int ADKE_GETADMSIZE = 281;
        public const int ADKE_CANT_CHANGE_WRITE_FLAG = 282;
        public const int ADKE_CANT_CHANGE_WHEN_WRITE_FLAG = 283;
        public const int ADKE_DOC_SENT_EDI = 284;
        public const int ADKE_DBTABLE_MEMBER = 285;
        public const int ADKE_DELETE_DENIED_HEAD_OF_FAMILY = 286;
        public const int ADKE_DELETE_DENIED_MEMBER_OF_FAMILY = 287;
        public const int ADKE_HEAD_OF_FAMILY_NEED_OWN_ADRESS = 288;
        public const int ADKW_FAILED_LOAD_ADDRESS_FROM_HEAD_OF_FAMILY = 289;
        public const int ADKW_FAILED_LOAD_ADDRESS_TO_MEMBER_OF_FAMILY = 290;
        public const int ADKE_INVALID_FREE_CATEGORY_1 = 291;
        public const int ADKE_INVALID_FREE_CATEGORY_2 = 292;
        public const int ADKE_INVALID_FREE_CATEGORY_3 = 293;
        public const int ADKE_INVALID_FREE_CATEGORY_4 = 294;
        public const int ADKE_INVALID_FREE_CATEGORY_5 = 295;
        public const int ADKE_INVALID_FREE_CATEGORY_6 = 296;
        public const int ADKE_INVALID_FREE_CATEGORY_7 = 297;
        public const int ADKE_INVALID_FREE_CATEGORY_8 = 298;
        public const int ADKE_INVALID_FREE_CATEGORY_9 = 299;
        public const int ADKE_INVALID_FREE_CATEGORY_10 = 300;
        public const int ADKE_FREE_CATEGORY_1_INACTIVE = 301;
        public const int ADKE_FREE_CATEGORY_2_INACTIVE = 302;
        public const int ADKE_FREE_CATEGORY_3_INACTIVE = 303;
        public const int ADKE_FREE_CATEGORY_4_INACTIVE = 304;
        public const int ADKE_FREE_CATEGORY_5_INACTIVE = 305;
        public const int ADKE_FREE_CATEGORY_6_INACTIVE = 306;
        public const int ADKE_FREE_CATEGORY_7_INACTIVE = 307;
        public const int ADKE_FREE_CATEGORY_8_INACTIVE = 308;
        public const int ADKE_FREE_CATEGORY_9_INACTIVE = 309;
        public const int ADKE_FREE_CATEGORY_10_INACTIVE = 310;
        public const int ADKE_DBTABLE_ARTICLE_PARCEL = 311;
        public const int ADKE_DBTABLE_PURCHASE_PRICE = 312;
        public const int ADKE_DBTABLE_ORDER = 313;
        public const int ADKE_DBTABLE_ORDER_ROW = 314;
        public const int ADKE_DBTABLE_OFFER = 315;
        public const int ADKE_DBTABLE_OFFER_ROW = 316;
        public const int ADKE_DBTABLE_BOOKING_ROW = 317;
        public const int ADKE_DBTABLE_FREE_CATEGORIES = 318;
        public const int ADKE_INVALID_GENDER = 319;
        public const int ADKE_MEMBER_OF_FAMILY_NOT_OWN_ADRESS = 320;
        public const int ADKE_SORTORDER_NOT_IN_ADM_VER = 321;
        public const int ADKE_EDIT_DENIED_MARKED_NOT_DONE = 322;
        public const int ADKE_INVOICE_EDIT_DENIED_CUSTOMER_NAME = 323;
        public const int ADKE_ORDER_EDIT_DENIED_ROWS_IN_LEDGER = 324;
        public const int ADKE_SWIFT_AND_BG_NECESSARY = 325;
        public const int ADKW_CHANGE_OF_CURRENCY_CODE = 326;
        public const int ADKW_CHANGE_OF_CURRENCY_RATE = 327;
        public const int ADKW_CHANGE_OF_CUSTOMER_OTHER_CURRENCY = 328;
        public const int ADKE_MEMBER_IN_FAMILY = 329;
        public const int ADKE_DATE2_ONLY_FOR_MEMBER_FEE = 330;
        public const int ADKE_MEMBER_FEE_MUST_HAVE_DATE2 = 331;
        public const int ADKE_DBTABLE_DELIVERY_NOTE = 332;
        public const int ADKE_INCOMING_ORDER_EXISTS_SUPPLIER = 333;
        public const int ADKE_INCOMING_ORDER_EXISTS_ARTICLE = 334;
        public const int ADKE_DELIVERY_NOTE_ON_SUPPLIER_INVOICE = 335;
        public const int ADKE_SUPPLIER_NOT_ON_DELIVERY_NOTE = 336;
        public const int ADKE_DELETE_DENIED_DELIVERY_NOTE_ROWS = 337;
        public const int ADKE_ACCOUNT_FOR_DEBT_DELIVERY_NOTE_MISSING = 338;
        public const int ADKE_UPDATE_DENIED_DELETE = 339;
        public const int ADKE_INVALID_CONNECTION_TYPE = 340;
        public const int ADKE_INVALID_DELNOTEROW = 341;
        public const int ADKE_DELNOTEROW_NOT_ON_DOCUMENT = 342;
        public const int ADKE_BOOKROW_NOT_ON_DOCUMENT = 343;
        public const int ADKE_INVALID_DOCUMENT = 344;
        public const int ADKE_INVOICENR_ALREADY_EXIST = 345;
        public const int ADKE_UPDATE_ROW_INCORRECT = 346;
        public const int ADKE_BOOKROW_NOT_ON_DOC_FIELD_MISSING = 347;
        public const int ADKE_OPENEX = 348;
        public const int ADKE_RESET_STRUCT = 349;
        public const int ADKE_NOT_ALLOWED_RECOPY_COMPANY = 350;
        public const int ADKE_DBTABLE_PACKAGE_HEAD = 351;
        public const int ADKE_DBTABLE_PACKAGE_ROW = 352;
        public const int ADKE_DBTABLE_IMP_PACKAGE_HEAD = 353;
        public const int ADKE_DBTABLE_IMP_PACKAGE_ROW = 354;
        public const int ADKE_DIVIDE_MORE_THAN_DELIVERED = 355;
        public const int ADKE_DIVIDE_NEGATIVE_VALUE = 356;
        public const int ADKE_PACKAGE_REF_NOT_VALID = 357;
        public const int ADKE_PACKAGE_ORDERROW_NOT_VALID = 358;
        public const int ADKE_PACKAGE_NOT_CREATED = 359;
        public const int ADKE_INVALID_PACKAGE = 360;
        public const int ADKE_PACKAGE_CHANGE_NOT_ALLOWED = 361;
        public const int ADKE_NO_CHANGE_ORDERROW_WITH_PACKAGE = 362;
        public const int ADKE_CUSTOMER_INVALID_FORPACKTYP = 363;
        public const int ADKE_WEBSHOP_NOT_ACTIVE = 364;
        public const int ADKE_EDI_NOT_ACTIVE = 365;
        public const int ADKE_DELNOTE_NOT_CREATED_BY_EDI = 366;
        public const int ADKE_PACKAGE_REF_CHANGE_NOT_ALLOWED = 367;
        public const int ADKE_PACKAGE_NUMBER_NOT_ALLOWED = 368;
        public const int ADKE_CHANGE_NOT_ALLOWED_DELNOTE_NOT_PRINT = 369;
        public const int ADKE_CHANGE_NOT_ALLOWED_ORDER_OBLITERATED = 370;
        public const int ADKE_CHANGE_NOT_ALLOWED_ORDER_PRINTED = 371;
        public const int ADKE_DOC_SENT_WAITING_RECEIPT = 372;
        public const int ADKE_INVALID_VAT_CODE = 373;
        public const int ADKE_NOT_ABLE_TO_LOCK_BOOKING = 374;
        /// <summary>
        /// Equals the final code, 374, which is ADKE_NOT_ABLE_TO_LOCK_BOOKING. A code added after
        /// that would take 375, and this value has to follow it.
        /// </summary>
        public const int ADKE_LAST_ERROR_CODE = 374;



        /***************************************************************/



        /* Felkoder */
        /***************************************************************/
        /* Generella returvarden f?r tabellkoppling  (ABT=ADK)                                              */
        public const int ADKEGS_OK = 1000;
        /// <summary>
        /// A separate range from 1000 to 1022 in which success is ADKEGS_OK, 1000, not 0. A check
        /// that treats only lRc == ADKE_OK as success would count a 1000 from this range as a
        /// failure.
        /// </summary>
        public const int ADKEGS_INTERNAL = 1001;
        public const int ADKEGS_EDITING_NOT_ALLOWED = 1002;
        public const int ADKEGS_EDITING_NOT_ALLOWED_NO_ACTIVE_POST = 1003;
        public const int ADKEGS_EDITING_OF_KEY_FIELD_NOT_ALLOWED = 1004;
        public const int ADKEGS_FAILED_TO_LOCK_POST = 1005;
        public const int ADKEGS_FAILED_TO_CREATE_NEW_POST = 1006;
        public const int ADKEGS_FAILED_TO_UPDATE_POST = 1007;
        public const int ADKEGS_MULTIPLE_REG_CONNECTIONS_NOT_ALLOWED = 1008;
        public const int ADKEGS_TRANSACTION_ALLREADY_STARTED = 1009;
        public const int ADKEGS_TRANSACTION_FAILED = 1010;
        public const int ADKEGS_FAILED_TO_LOCK_POST_ALLREADY_LOCKED = 1011;
        public const int ADKEGS_POST_DOSENT_EXIST = 1012;
        public const int ADKEGS_EDITING_OF_REGISTER_NOT_ALLOWED = 1013;
        public const int ADKEGS_KEY_VALUE_ALLREADY_EXIST = 1014;
        public const int ADKEGS_POST_NOT_FOUND = 1015;
        public const int ADKEGS_KEY_VALUE_IS_EMPTY = 1016;
        public const int ADKEGS_DELETION_OF_REGISTER_NOT_ALLOWED = 1017;
        public const int ADKEGS_UNABLE_TO_WRITE_TO_TRANSACTION_FILE = 1018;
        public const int ADKEGS_WRITE_TO_DB_FAILED = 1019;
        public const int ADKEGS_FAILED_TO_CONNECT_OPEN_EX = 1020;
        public const int ADKEGS_FAILED_TO_CONNECT_COMPANY_LOCKED_TO_OTHER = 1021;
        public const int ADKEGS_FAILED_TO_CONNECT_OTHER_LOCKING_PROBLEMS = 1022;




        /***************************************************************/



        /********************************************************/
        /* Databas HANDLINGAR!!                                 */
        /********************************************************/

        // NEW IMPLEMENTATIONS
        /* I defines.h */
        [DllImport("Adk.dll", EntryPoint = "_AdkCreateData@4")]
        public static extern Int32 AdkCreateData(Int32 iDatabaseId);

        [DllImport("Adk.dll", EntryPoint = "_AdkCreateDataRow@8")]
        public static extern Int32 AdkCreateDataRow(Int32 lDatabaseId, Int32 iNumber);

        /// <summary>
        /// Returns the handle of entry iIx within a row block as an Int32, again without an
        /// ADK_ERROR. The result is the same kind of value as a handle from AdkCreateData and is
        /// passed as pData to the getters and setters.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetDataRow@8")]
        public static extern Int32 AdkGetDataRow(Int32 pDataRow, Int32 iIx);

        /// <summary>
        /// Takes a handle from AdkCreateData or AdkCreateDataRow. Nothing in this class records
        /// which handles exist, so each caller pairs its own create and delete. ADKE_DELETE_STRUCT
        /// (101) is the code named after this call.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkDeleteStruct@4")]
        public static extern ADK_ERROR AdkDeleteStruct(Int32 pData);

        [DllImport("Adk.dll", EntryPoint = "_AdkGetStr@16")]
        private static extern unsafe ADK_ERROR internalAdkGetStr(Int32 pData,
                                                        Int32 iFieldId,
                                                        byte** ppsValue,
                                                        Int32 iLen);

        /// <summary>
        /// The native side writes the flag through piValue as a 32-bit integer; AdkGetBool supplies
        /// the address of a stack local for it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetBool@12")]
        private static extern unsafe ADK_ERROR internalAdkGetBool(Int32 pData,
                                                        Int32 iFieldId,
                                                        Int32* piValue);

        [DllImport("Adk.dll", EntryPoint = "_AdkGetData@16")]
        private static extern unsafe ADK_ERROR internalAdkGetData(Int32 pData,
                                                        Int32 iFieldId,
                                                        Int32 iIx,
                                                        Int32* ppDataRow);

        [DllImport("Adk.dll", EntryPoint = "_AdkGetDouble@12")]
        private static extern unsafe ADK_ERROR internalAdkGetDouble(Int32 pData,
                                                        Int32 iFieldId,
                                                        double* pdValue);

        /// <summary>
        /// The date comes back as an Int32 in the form that AdkLongToDate turns into text and
        /// AdkSetDate accepts.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetDate@12")]
        private static extern unsafe ADK_ERROR internalAdkGetDate(Int32 pData,
                                                        Int32 iFieldId,
                                                        Int32* plValue);

        /// <summary>
        /// The string is marshaled with the default DllImport settings, which pass a NUL-terminated
        /// ANSI copy. Characters that the current ANSI code page cannot represent may be changed in
        /// that copy. A field length can be checked first with AdkGetLength; ADKE_TOO_MANY_SIGNS
        /// (180) is the code named for over-long values.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkSetStr@12")]
        public static extern ADK_ERROR AdkSetStr(Int32 pData,
                                                    Int32 iFieldId,
                                                    string pValue);

        /// <summary>
        /// The flag goes in as an Int32, so the caller decides which integer represents true;
        /// AdkGetBool hands back the same Int32 shape.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkSetBool@12")]
        public static extern ADK_ERROR AdkSetBool(Int32 pData,
                                                    Int32 iFieldId,
                                                    Int32 iValue);

        /// <summary>
        /// Stores the handle pDataRow in field iFieldId of pData. AdkGetData with the same field id
        /// and an index reads handles back out.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkSetData@12")]
        public static extern ADK_ERROR AdkSetData(Int32 pData,
                                                    Int32 iFieldId,
                                                    Int32 pDataRow);

        [DllImport("Adk.dll", EntryPoint = "_AdkSetDouble@16")]
        public static extern ADK_ERROR AdkSetDouble(Int32 pData,
                                                    Int32 iFieldId,
                                                    double dValue);


        /*
            use AdkGetType to find out what kind of variable to set
            */
        [DllImport("Adk.dll", EntryPoint = "_AdkSetDate@12")]
        public static extern ADK_ERROR AdkSetDate(Int32 pData,
                                                    Int32 iFieldId,
                                                    Int32 lValue);

        /// <summary>
        /// The buffer is handed over as a pointer to a pointer, the same pattern used for
        /// AdkGetStr. Text written by the native side, up to iLen bytes, is returned in ppsValue.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkLongToDate@12")]
        private static extern unsafe ADK_ERROR internalAdkLongToDate(Int32 lValue,
                                                        byte** ppsValue,
                                                        Int32 iLen);

        /// <summary>
        /// Makes a stack buffer of iLen bytes, lets the native call write the date text into it,
        /// and copies the text into a managed string with BufferToString before the frame ends.
        /// iLen must be non-negative and small enough for the thread's stack. With an iLen of 0 the
        /// copied string is empty.
        /// </summary>
        public static unsafe ADK_ERROR AdkLongToDate(Int32 lValue,
                                                        out string ppsValue,
                                                        Int32 iLen)
        {
            // stackalloc memory lives only until this method returns. The text is therefore copied
            // out here, and no pointer to the buffer leaves the method.
            byte* bufferPtr = stackalloc byte[iLen];
            // &bufferPtr is the address of the local pointer, not of the buffer. Reading through
            // bufferPtr afterwards uses whatever address the variable holds once the call returns.
            ADK_ERROR adk_error = internalAdkLongToDate(lValue, &bufferPtr, iLen);
            // adk_error is not inspected before the copy, so ppsValue is assigned whether or not
            // the call reports success; the caller checks the returned struct.
            ppsValue = BufferToString(bufferPtr, iLen);
            return (adk_error);
        }

        /// <summary>
        /// plValue is passed as a pointer, so the converted number is returned through it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkDateToLong@8")]
        public static extern ADK_ERROR AdkDateToLong(string sValue, out Int32 plValue);

        /// <summary>
        /// peType is passed as a pointer. The field type written by the native side is returned
        /// through it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetType@12")]
        public static extern ADK_ERROR AdkGetType(Int32 pData,
                                                        Int32 iFieldId,
                                                        out ADK_FIELD_TYPE peType);

        /// <summary>
        /// iLength is passed as a pointer, so the length is returned through it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetLength@12")]
        public static extern ADK_ERROR AdkGetLength(Int32 pData,
                                                        Int32 iFieldId,
                                                        out Int32 iLength);

        /// <summary>
        /// iDec is passed as a pointer, so the decimal count is returned through it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetDecimals@12")]
        public static extern ADK_ERROR AdkGetDecimals(Int32 pData,
                                                        Int32 iFieldId,
                                                        out Int32 iDec);

        /*
            If field is writeable pbWrite = TRUE
                Detta är ny 3.0 kanske ej i första användningen men ok att ha
            */
        [DllImport("Adk.dll", EntryPoint = "_AdkIsReadWrite@8")]
        public static extern Boolean AdkIsReadWrite(Int32 pData, Int32 iFieldId);


        /*
            AdkAdd, AdkUpdate, AdkFind, AdkNext, kolla även AdkClose längre ner osv
            */
        [DllImport("Adk.dll", EntryPoint = "_AdkAdd@4")]
        public static extern ADK_ERROR AdkAdd(Int32 pData);

        [DllImport("Adk.dll", EntryPoint = "_AdkUpdate@4")]
        public static extern ADK_ERROR AdkUpdate(Int32 pData);

        /// <summary>
        /// AdkFind has only the handle to work from, so a search value is set on the handle first.
        /// ADKE_FIND (82) and ADKE_NOT_FOUND (115) are the codes named for it.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkFind@4")]
        public static extern ADK_ERROR AdkFind(Int32 pData);

        /// <summary>
        /// Steps the handle to the next record. AdkSetSortOrder on the same handle chooses the
        /// order, and ADKE_EOF (79) is the code named for running past the last record.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkNext@4")]
        public static extern ADK_ERROR AdkNext(Int32 pData);

        /*
        AdkPrevious, AdkFirst, AdkLast är vanliga funktioner av samma anledning

        */

        [DllImport("Adk.dll", EntryPoint = "_AdkPrevious@4")]
        public static extern ADK_ERROR AdkPrevious(Int32 pData);

        /// <summary>
        /// AdkFirst and AdkLast position the handle at either end of the current order; ADKE_BOF
        /// and ADKE_EOF name the ends.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkFirst@4")]
        public static extern ADK_ERROR AdkFirst(Int32 pData);

        [DllImport("Adk.dll", EntryPoint = "_AdkLast@4")]
        public static extern ADK_ERROR AdkLast(Int32 pData);


        /*
            AdkDelete och AdkDeleteRow tar bort rader ur struct eller ur databas
            */
        [DllImport("Adk.dll", EntryPoint = "_AdkDelete@4")]
        public static extern ADK_ERROR AdkDelete(Int32 pData);

        [DllImport("Adk.dll", EntryPoint = "_AdkDeleteRow@8")]
        public static extern ADK_ERROR AdkDeleteRow(Int32 pData, Int32 iRowNr);

        /// <summary>
        /// Takes only the handle; ADKE_RESET_STRUCT (349) is the code named after this call.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkResetStruct@4")]
        public static extern ADK_ERROR AdkResetStruct(Int32 pData);

        /// <summary>
        /// The enum is marshaled as its underlying int, so the value that reaches the native side
        /// is the member's position in ADK_SORT_ORDER. Renumbering that enum silently changes which
        /// order is applied.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkSetSortOrder@8")]
        public static extern ADK_ERROR AdkSetSortOrder(Int32 pData,
                                                        ADK_SORT_ORDER nSortOrder);

        /// <summary>
        /// ppsValue is handed over as a pointer to a pointer, so the field name written by the
        /// native side is returned.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetFieldName@16")]
        private static extern unsafe ADK_ERROR internalAdkGetFieldName(Int32 iDataBaseId,
                                                        Int32 iFieldId,
                                                        byte** ppsValue,
                                                        Int32 iLen);

        /// <summary>
        /// Unlike the other string getters, this one takes a table id instead of a handle, so field
        /// names can be read without creating data first. iLen sizes the stack buffer in the same
        /// way as in AdkLongToDate.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetFieldName(Int32 iDataBaseId,
                                                        Int32 iFieldId,
                                                        out string ppsValue,
                                                        Int32 iLen)
        {
            byte* bufferPtr = stackalloc byte[iLen];
            // The same iLen that sized the allocation is passed on as the native buffer length, so
            // the two always agree.
            ADK_ERROR adk_error = internalAdkGetFieldName(iDataBaseId, iFieldId, &bufferPtr, iLen);
            ppsValue = BufferToString(bufferPtr, iLen);
            return (adk_error);
        }



        /// <summary>
        /// Both paths are passed as ANSI strings. ADKE_NO_DB_OPEN (80) is the code named for calls
        /// made with no database open, so AdkOpen or AdkOpenEx comes before the handle calls.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkOpen@8")]
        public static extern ADK_ERROR AdkOpen(string pszSystemPath,
                                                        string pszFtgPath);

        [DllImport("Adk.dll", EntryPoint = "_AdkOpenEx@12")]
        public static extern ADK_ERROR AdkOpenEx(string pszSystemPath,
                                                string pszFtgPath,
                                                Int32 lLogOn);


        [DllImport("Adk.dll", EntryPoint = "_AdkClose@0")]
        public static extern void AdkClose();

        /// <summary>
        /// The callback address goes in as a 32-bit integer. If it comes from
        /// Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced for as long as
        /// the native side may call it. Once the delegate is collected, the address no longer
        /// points at a valid thunk.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkSetWarningFunction@4")]
        public static extern void AdkSetWarningFunction(Int32 function);


        /*
            Används för att hitta felöversättning från felkoden eller hitta informationen
            från felmeddelandet.
            */

        [DllImport("Adk.dll", EntryPoint = "_AdkGetErrorText@16")]
        private static extern unsafe void internalAdkGetErrorText(ADK_ERROR* adk_error,
                                                            ADK_ERROR_TEXT_TYPE nErrorTextType,
                                                            byte** achBuf,
                                                            Int32 iLen);


        [DllImport("Adk.dll", EntryPoint = "_AdkGetAdmSize@12")]
        private static extern unsafe ADK_ERROR internalAdkGetAdmSize(Int32* piAdmSize,
                                                                byte** chBuf,
                                                                Int32 iBufSize);


        /// <summary>
        /// chBuf is handed over as a pointer to a pointer, so text written back by the native side
        /// is returned.
        /// </summary>
        [DllImport("Adk.dll", EntryPoint = "_AdkGetAdmSizeEx@12")]
        private static extern unsafe ADK_ERROR internalAdkGetAdmSizeEx(Int32* piAdmSize,
                                                            byte** chBuf,
                                                            Int32 iBufSize);

        /// <summary>
        /// Unlike AdkGetAdmSize, the caller picks the buffer size iBufSize. That size is allocated,
        /// passed to the native call and copied back by BufferToString, so all three agree.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetAdmSizeEx(out Int32 piAdmSize,
                                                            out string chBuf,
                                                            Int32 iBufSize)
        {
            // fPtr starts at 0, so piAdmSize comes back 0 if the native side does not store a
            // size.
            Int32 fPtr = 0;
            byte* bufferPtr = stackalloc byte[iBufSize];
            ADK_ERROR adk_error = internalAdkGetAdmSizeEx(&fPtr, &bufferPtr, iBufSize);
            piAdmSize = fPtr;
            chBuf = BufferToString(bufferPtr, iBufSize);
            return (adk_error);
        }

        /// <summary>
        /// Reads a text field through a fixed 100-byte stack buffer and keeps the decoded text up
        /// to the first NUL. It performs the same copy as BufferToString with an iLen of 100,
        /// written out inline. The native side is told 100 bytes, so text is bounded by that size
        /// regardless of the field's own length.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetStr(Int32 pData,
                                                        Int32 iFieldId,
                                                        out string strValue)
        {
            // This default value is replaced by the native call's result before anything reads it.
            ADK_ERROR adk_error = new ADK_ERROR();

            // set up unsafe variables
            byte* bufferPtr = stackalloc byte[100] ;

            // make (unsafe) call to precompiled library
            adk_error = internalAdkGetStr(pData, iFieldId, &bufferPtr, 100);

            // read output into managed memory and convert to string
            byte[] arrayByte = new byte[100];

            // Copies all 100 bytes, including any after the terminator; the text is cut only after
            // decoding.
            for (Int32 i = 0; i < 100; i++)
            {
                arrayByte[i] = bufferPtr[i];
            }

            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later. The same bytes can therefore decode to different text depending on
            // the runtime the program is built for.
            String arrayString = Encoding.Default.GetString(arrayByte);
            // For example, bytes A, B and 0 followed by 97 more bytes decode to a 100-character
            // string whose first NUL is at index 2, so strValue becomes AB.
            Int32 b = arrayString.IndexOf('\0');
            // b is -1 when none of the 100 bytes is zero, and then the whole decoded buffer is
            // returned as the value.
            if (b >= 0)
            {
                arrayString = arrayString.Substring(0, b);
            }
            strValue = arrayString;
            return (adk_error);
        }

        /// <summary>
        /// Returns the flag as the raw Int32 the native side wrote, not as a bool. A local is used
        /// because taking the address of an out parameter would need a fixed statement, while a
        /// stack local can be addressed directly. The same pattern repeats in AdkGetData,
        /// AdkGetDouble and AdkGetDate.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetBool(Int32 pData,
                                                        Int32 iFieldId,
                                                        out Int32 iValue)
        {
            // set up unsafe variables
            Int32 out_iValue;

            // make (unsafe) call to precompiled library
            ADK_ERROR adk_error = internalAdkGetBool(pData, iFieldId, &out_iValue);

            iValue = out_iValue;
            return (adk_error);
        }

        /// <summary>
        /// iIx picks which entry of a data field to read. The Int32 placed in iValue is a handle to
        /// pass as pData to the other calls, not a field value.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetData(Int32 pData,
                                                        Int32 iFieldId,
                                                        Int32 iIx,
                                                        out Int32 iValue)
        {
            // set up unsafe variables
            Int32 dataRowPtr;

            // make (unsafe) call to precompiled library
            ADK_ERROR adk_error = internalAdkGetData(pData, iFieldId, iIx, &dataRowPtr);

            iValue = dataRowPtr;
            return (adk_error);
        }

        /// <summary>
        /// The double is written into a stack local through its address and copied to dValue after
        /// the call, whatever adk_error holds.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetDouble(Int32 pData,
                                                        Int32 iFieldId,
                                                        out double dValue)
        {
            // set up unsafe variables
            double bufferDou;

            // make (unsafe) call to precompiled library
            ADK_ERROR adk_error = internalAdkGetDouble(pData, iFieldId, &bufferDou);

            dValue = bufferDou;
            return (adk_error);
        }

        /// <summary>
        /// The Int32 in iValue is the form that AdkLongToDate converts to text and AdkSetDate
        /// accepts.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetDate(Int32 pData,
                                                        Int32 iFieldId,
                                                        out Int32 iValue)
        {
            // set up unsafe variables
            Int32 bufferInt;

            // make (unsafe) call to precompiled library
            ADK_ERROR adk_error = internalAdkGetDate(pData, iFieldId, &bufferInt);

            iValue = bufferInt;
            return (adk_error);
        }


        /// <summary>
        /// Returns a string with the error message for the adk_error struct.
        /// </summary>
        /// <param name="error">The struct the method will return a string for.</param>
        /// <param name="nErrorTextType">Decides if the string will contain information about
        /// elRC, elDbTable, elField, elFunction or elProgrampart.
        /// </param>
        /// <returns>A string with the information of the error.</returns>
        public static unsafe string AdkGetErrorText(ADK_ERROR error,
                                                    ADK_ERROR_TEXT_TYPE nErrorTextType)
        {
            // adk_error is c++ struct
            string output = "";
            // The error-text buffer is 1024 bytes, against the 100 that AdkGetStr uses for field
            // values.
            byte* p = stackalloc byte[1024];

            // &error is the address of this method's own copy of the struct, because structs are
            // passed by value. The caller's ADK_ERROR is never changed by the native side. The
            // native call's own result is void, so this method has no error of its own to report.
            internalAdkGetErrorText(&error, nErrorTextType, &p, 1024);

            // read output into managed memory and convert to string
            byte[] arrayByte = new byte[1024];

            for (Int32 i = 0; i < 1024; i++)
            {
                arrayByte[i] = p[i];
            }

            // The same decode and cut as in AdkGetStr, applied over all 1024 bytes.
            String arrayString = Encoding.Default.GetString(arrayByte);
            Int32 b = arrayString.IndexOf('\0');

            // Unlike the other string getters, output stays the empty string when no NUL is found,
            // instead of taking the whole decoded buffer.
            if (b >= 0)
                output = arrayString.Substring(0, b);

            return output;

        }

        /// <summary>
        /// The fixed 100-byte form of AdkGetAdmSizeEx. The two bind separate exports,
        /// _AdkGetAdmSize@12 and _AdkGetAdmSizeEx@12, that have the same parameter shape.
        /// </summary>
        public static unsafe ADK_ERROR AdkGetAdmSize(
            out Int32 piAdmSize,
            out String strValue)
        {
            // set up unsafe variables
            ADK_ERROR adk_error = new ADK_ERROR();
            byte* bufferPtr = stackalloc byte[100];
            Int32 fPtr = 0;

            // make (unsafe) call to precompiled library
            adk_error = internalAdkGetAdmSize(&fPtr, &bufferPtr, 100);
            // The size is copied out before the text is decoded. Both out values are set whatever
            // adk_error says, so the caller checks the returned struct before trusting them.
            piAdmSize = fPtr;

            // read output into managed memory and convert to string
            byte[] arrayByte = new byte[100];

            for (Int32 i = 0; i < 100; i++)
            {
                arrayByte[i] = bufferPtr[i];
            }

            String arrayString = Encoding.Default.GetString(arrayByte);
            Int32 b = arrayString.IndexOf('\0');
            if (b >= 0)
            {
                arrayString = arrayString.Substring(0, b);
            }
            strValue = arrayString;
            return (adk_error);
        }

        /// <summary>
        /// Shared by AdkLongToDate, AdkGetFieldName and AdkGetAdmSizeEx. It copies iLen bytes from
        /// unmanaged memory into a managed array, decodes them with Encoding.Default and keeps the
        /// text before the first NUL. The pointer must be readable for iLen bytes. With an iLen of
        /// 0 the array is empty and the result is the empty string.
        /// </summary>
        private static unsafe string BufferToString(byte* bufferPtr, Int32 iLen)
        {
            byte[] arrayByte = new byte[iLen];
            for (Int32 i = 0; i < iLen; i++)
            {
                arrayByte[i] = bufferPtr[i];
            }
            String arrayString = Encoding.Default.GetString(arrayByte);
            // For example, with an iLen of 6 and the bytes D, E, 0, X, 0, 0, the first NUL is at
            // index 2 and the result is DE. With no zero byte at all, b is -1 and the whole
            // decoded buffer is returned.
            Int32 b = arrayString.IndexOf('\0');
            if (b >= 0)
            {
                arrayString = arrayString.Substring(0, b);
            }
            return arrayString;
        }


            /************************************************************/
        /* Names that other parts of the program use for the values */
        /* above; each one equals an existing value.                */
        /************************************************************/
        public const int ADK_SUCCESS = ADKE_OK;
        /// <summary>
        /// ADK_SUCCESS is 0, ADK_P_EOF 79, ADK_S_NODATA 78 and ADK_S_MORE 115. As const aliases,
        /// each is fixed when compiled from the value on its right and changes whenever that value
        /// changes.
        /// </summary>
        public const int ADK_P_EOF = ADKE_EOF;
        public const int ADK_S_NODATA = ADKE_BOF;
        public const int ADK_S_MORE = ADKE_NOT_FOUND;
        /// <summary>
        /// ADK_P_ARTIKEL is table id 1 and ADK_P_PRC table id 26. ADK_PRCLST_ID and ADK_PRCLST_NAME
        /// are price-list field ids 0 and 1, which name those fields only on a handle made for
        /// table 26.
        /// </summary>
        public const int ADK_P_ARTIKEL = ADK_DB_ARTICLE;
        public const int ADK_P_PRC = ADK_DB_CODE_OF_PRICE_LIST;
        public const int ADK_PRCLST_ID = ADK_CODE_OF_PRICE_LIST_CODE;
        public const int ADK_PRCLST_NAME = ADK_CODE_OF_PRICE_LIST_TEXT;
        /// <summary>
        /// Field 0 of the article block, the same value as ARTICLE.eArticleNr.
        /// </summary>
        public const int ADK_ARTICLE_ARTICLENR = ADK_ARTICLE_NUMBER;
        /// <summary>
        /// These four map, in order, to the variant ids 1 to 4.
        /// </summary>
        public const int ADK_SPCSLINE = ADKI_ADMIN2000;
        public const int ADK_SPCSTRADE = ADKI_ADMIN1000;
        public const int ADK_SPCSQBSLIGHT = ADKI_ADMIN500;
        public const int ADK_SPCSQBSCOM = ADKI_FORENING;

        /// <summary>
        /// eADK_OKEY is 115, eADK_FIRST_RECORD 78 and eADK_LAST_RECORD 79. The enum has no member
        /// with value 0, so casting an lRc of 0 to it gives an unnamed value.
        /// </summary>
        public enum ADK_ERRORS
        {
            eADK_OKEY = ADKE_NOT_FOUND,
            eADK_FIRST_RECORD = ADKE_BOF,
            eADK_LAST_RECORD = ADKE_EOF
        }

        /// <summary>
        /// The same variant ids 1 to 4, in the same order as the ADKI_* constants.
        /// </summary>
        public enum SPCSPROGS
        {
            ePYS = ADKI_ADMIN2000,
            eORD = ADKI_ADMIN1000,
            eREC = ADKI_ADMIN500,
            eINV = ADKI_FORENING
        }

        /// <summary>
        /// A nested enum named ADK inside class Adk. C# names are case-sensitive, so Adk.ADK is a
        /// distinct type. ADK_SUPPLIER is 12, the supplier table id, while the other four members
        /// are the variant ids 1 to 4, so the values here come from two separate numberings.
        /// </summary>
        public enum ADK
        {
            ADK_FREM = ADKI_ADMIN2000,
            ADK_INKOP = ADKI_ADMIN1000,
            ADK_EXPEDIT = ADKI_ADMIN500,
            ADK_FAKT = ADKI_FORENING,
            ADK_SUPPLIER = ADK_DB_SUPPLIER
        }

        /// <summary>
        /// Another set of names for the variant ids 1 to 4.
        /// </summary>
        public enum BRANELIAProgram
        {
            BRANELIAProgram_Multireg = ADKI_ADMIN2000,
            BRANELIAProode_Enterprise = ADKI_ADMIN1000,
            BRANELIAProode_Starter = ADKI_ADMIN500,
            BRANELIAProode_Invoice = ADKI_FORENING
        }

        /// <summary>
        /// A subset of the article field ids under shorter names. The values skip ids with no
        /// member, among them 10, 14, 20 to 25, 32 to 37 and 46 to 66. Enum.GetValues therefore
        /// yields 35 separate ids rather than a contiguous run. Because the native calls take
        /// Int32, a member needs an explicit int cast to be passed as iFieldId.
        /// </summary>
        public enum ARTICLE
        {
            eArticleNr = ADK_ARTICLE_NUMBER,
            eName = ADK_ARTICLE_NAME,
            eOtherName = ADK_ARTICLE_NAME_X,
            eShortName = ADK_ARTICLE_SHORT_NAME,
            eGroup = ADK_ARTICLE_GROUP,
            eAccountingCode = ADK_ARTICLE_ACCOUNTING_CODE,
            eStockGoods = ADK_ARTICLE_STOCK_GOODS,
            eUnitCode = ADK_ARTICLE_UNIT_CODE,
            eSortOrder = ADK_ARTICLE_SORT_ORDER,
            eQuantityInStock = ADK_ARTICLE_QUANTITY_IN_STOCK,
            eOrderPoint = ADK_ARTICLE_ORDER_POINT,
            eMinOrder = ADK_ARTICLE_MINIMUM_ORDER,
            eMaxOrder = ADK_ARTICLE_MAXIMUM_ORDER,
            eTimeOfDelivery = ADK_ARTICLE_TIME_OF_DELIVERY,
            ePlaceInStock = ADK_ARTICLE_PLACE_IN_STOCK,
            eWeight = ADK_ARTICLE_WEIGHT,
            eVolume = ADK_ARTICLE_VOLUME,
            eSupplierNr = ADK_ARTICLE_SUPPLIER_NUMBER,
            eNa = ADK_ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES,
            eOriginCountry = ADK_ARTICLE_LAND_OF_ORIGIN,
            eExpCode = ADK_ARTICLE_EXPORT_CODE,
            eRemark1 = ADK_ARTICLE_REMARK1,
            eRemark2 = ADK_ARTICLE_REMARK2,
            eDocumentPath = ADK_ARTICLE_DOCUMENT_PATH,
            eClosingFlag = ADK_ARTICLE_CLOSING_FLAG,
            ePurchaseCost = ADK_ARTICLE_ESTIMATED_PURCHASE_PRICE,
            eFreight = ADK_ARTICLE_ESTIMATED_CARGO_FEE,
            eOtherCost = ADK_ARTICLE_ESTIMATED_OTHER,
            ePricelistCodeId = ADK_ARTICLE_PRICE_LIST,
            ePrice = ADK_ARTICLE_PRICE,
            eEanCode = ADK_ARTICLE_BAR_CODE,
            eEanType = ADK_ARTICLE_BAR_CODE_TYPE,
            eType = ADK_ARTICLE_TYPE,
            eDefaultForWeb = ADK_ARTICLE_WEBSHOP,
            eCountryOfOriginCode = ADK_ARTICLE_LAND_OF_ORIGIN_CODE
        }

        /// <summary>
        /// Customer field ids listed in alphabetical order of name, so their values are not in
        /// order. ADK_CUS_DELIVERY_MAILING_ADDRESS takes ADK_CUSTOMER_DELIVERY_ADDRESS, 13. The
        /// enum leaves out ids such as 42, 49 to 57, 64 to 66 and 77, and Enum.GetValues returns
        /// its members sorted by value, not in the order written here.
        /// </summary>
        public enum ADK_ATRCUSTOMER
        {
            ADK_CUS_ADDRESS_TO_BOOKING = ADK_CUSTOMER_ADDRESS_TO_BOOKING,
            ADK_CUS_BGIRO = ADK_CUSTOMER_BGIRO,
            ADK_CUS_BUILDSERVICE = ADK_CUSTOMER_BUILDSERVICE,
            ADK_CUS_CARGO_FEE = ADK_CUSTOMER_CARGO_FEE,
            ADK_CUS_CATEGORY = ADK_CUSTOMER_CATEGORY,
            ADK_CUS_CITY = ADK_CUSTOMER_CITY,
            ADK_CUS_CODE_OF_COUNTRY = ADK_CUSTOMER_CODE_OF_COUNTRY,
            ADK_CUS_CODE_OF_CURRENCY = ADK_CUSTOMER_CODE_OF_CURRENCY,
            ADK_CUS_CODE_OF_LANGUAGE = ADK_CUSTOMER_CODE_OF_LANGUAGE,
            ADK_CUS_CODE_OF_TERMS_OF_DELIVERY = ADK_CUSTOMER_CODE_OF_TERMS_OF_DELIVERY,
            ADK_CUS_CODE_OF_TERMS_OF_PAYMENT = ADK_CUSTOMER_CODE_OF_TERMS_OF_PAYMENT,
            ADK_CUS_CODE_OF_WAY_OF_DELIVERY = ADK_CUSTOMER_CODE_OF_WAY_OF_DELIVERY,
            ADK_CUS_COUNTRY = ADK_CUSTOMER_COUNTRY,
            ADK_CUS_CREDIT_LIMIT = ADK_CUSTOMER_CREDIT_LIMIT,
            ADK_CUS_DELIVERY_CITY = ADK_CUSTOMER_DELIVERY_CITY,
            ADK_CUS_DELIVERY_CODE_OF_COUNTRY = ADK_CUSTOMER_DELIVERY_CODE_OF_COUNTRY,
            ADK_CUS_DELIVERY_COUNTRY = ADK_CUSTOMER_DELIVERY_COUNTRY,
            ADK_CUS_DELIVERY_EANLOC = ADK_CUSTOMER_DELIVERY_EANLOC,
            ADK_CUS_DELIVERY_FAX = ADK_CUSTOMER_DELIVERY_FAX,
            ADK_CUS_DELIVERY_MAILING_ADDRESS = ADK_CUSTOMER_DELIVERY_ADDRESS,
            ADK_CUS_DELIVERY_MAILING_ADDRESS2 = ADK_CUSTOMER_DELIVERY_ADDRESS2,
            ADK_CUS_DELIVERY_NAME = ADK_CUSTOMER_DELIVERY_NAME,
            ADK_CUS_DELIVERY_TELEPHONE = ADK_CUSTOMER_DELIVERY_TELEPHONE,
            ADK_CUS_DELIVERY_TELEPHONE2 = ADK_CUSTOMER_DELIVERY_TELEPHONE2,
            ADK_CUS_DELIVERY_TELEPHONE3 = ADK_CUSTOMER_DELIVERY_TELEPHONE3,
            ADK_CUS_DELIVERY_VISITING_ADDRESS = ADK_CUSTOMER_DELIVERY_VISITING_ADDRESS,
            ADK_CUS_DELIVERY_ZIPCODE = ADK_CUSTOMER_DELIVERY_ZIPCODE,
            ADK_CUS_DEMAND_FEE = ADK_CUSTOMER_DEMAND_FEE,
            ADK_CUS_DISCOUNT_AGREEMENT = ADK_CUSTOMER_DISCOUNT_AGREEMENT,
            ADK_CUS_DISPATCHER = ADK_CUSTOMER_DISPATCHER,
            ADK_CUS_DISPATCH_FEE = ADK_CUSTOMER_DISPATCH_FEE,
            ADK_CUS_DISTRICT = ADK_CUSTOMER_DISTRICT,
            ADK_CUS_DOCUMENT_PATH = ADK_CUSTOMER_DOCUMENT_PATH,
            ADK_CUS_EANLOC = ADK_CUSTOMER_EANLOC,
            ADK_CUS_EMAIL = ADK_CUSTOMER_EMAIL,
            ADK_CUS_EU_CUSTOMER = ADK_CUSTOMER_EU_CUSTOMER,
            ADK_CUS_EXPORT = ADK_CUSTOMER_EXPORT,
            ADK_CUS_FAX = ADK_CUSTOMER_FAX,
            ADK_CUS_FIRST_NAME = ADK_CUSTOMER_FIRST_NAME,
            ADK_CUS_INTEREST_INVOICE = ADK_CUSTOMER_INTEREST_INVOICE,
            ADK_CUS_INVOICE_DISCOUNT = ADK_CUSTOMER_INVOICE_DISCOUNT,
            ADK_CUS_MAILING_ADDRESS = ADK_CUSTOMER_MAILING_ADDRESS,
            ADK_CUS_MAILING_ADDRESS2 = ADK_CUSTOMER_MAILING_ADDRESS2,
            ADK_CUS_MEMBER = ADK_CUSTOMER_MEMBER,
            ADK_CUS_NAME = ADK_CUSTOMER_NAME,
            ADK_CUS_NOTE_OF_OUTSTANDING_ORDERS = ADK_CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS,
            ADK_CUS_NUMBER = ADK_CUSTOMER_NUMBER,
            ADK_CUS_ORGANISATION_NUMBER = ADK_CUSTOMER_ORGANISATION_NUMBER,
            ADK_CUS_PGIRO = ADK_CUSTOMER_PGIRO,
            ADK_CUS_PRICE_LIST = ADK_CUSTOMER_PRICE_LIST,
            ADK_CUS_REFERENCE = ADK_CUSTOMER_REFERENCE,
            ADK_CUS_REMARK1 = ADK_CUSTOMER_REMARK1,
            ADK_CUS_REMARK2 = ADK_CUSTOMER_REMARK2,
            ADK_CUS_REMINDER = ADK_CUSTOMER_REMINDER,
            ADK_CUS_ROW_DISCOUNT = ADK_CUSTOMER_ROW_DISCOUNT,
            ADK_CUS_SELLER = ADK_CUSTOMER_SELLER,
            ADK_CUS_SHORT_NAME = ADK_CUSTOMER_SHORT_NAME,
            ADK_CUS_SORT_ORDER = ADK_CUSTOMER_SORT_ORDER,
            ADK_CUS_SUMMARY_INVOICE = ADK_CUSTOMER_SUMMARY_INVOICE,
            ADK_CUS_TELEPHONE = ADK_CUSTOMER_TELEPHONE,
            ADK_CUS_TELEPHONE2 = ADK_CUSTOMER_TELEPHONE2,
            ADK_CUS_TELEPHONE3 = ADK_CUSTOMER_TELEPHONE3,
            ADK_CUS_VAT_NUMBER = ADK_CUSTOMER_VAT_NUMBER,
            ADK_CUS_VISITING_ADDRESS = ADK_CUSTOMER_VISITING_ADDRESS,
            ADK_CUS_ZIPCODE = ADK_CUSTOMER_ZIPCODE
        }

        /// <summary>
        /// A static class of const aliases for supplier field ids. Every right-hand side is
        /// qualified with Adk. because many names here repeat outer ones, such as ADK_SUPPLIER_CITY
        /// and ADK_SUPPLIER_NAME. Unqualified, such a name would bind to the nested constant
        /// itself, and the compiler would reject the circular definition.
        /// </summary>
        public static class ADK_ARG_SUPPLIER
        {
            /// <summary>
            /// ADK_SUPPLIER_ABROT is 41 and ADK_SUPPLIER_ALT_FAX and ADK_SUPPLIER_ALT_TELEPHONE2
            /// are 11 and 10, the same ids as the outer PAYMENT_ABROAD, FAX and TELEPHONE2.
            /// </summary>
            public const int ADK_SUPPLIER_ABROT = Adk.ADK_SUPPLIER_PAYMENT_ABROAD;
            public const int ADK_SUPPLIER_ALT_FAX = Adk.ADK_SUPPLIER_FAX;
            public const int ADK_SUPPLIER_ALT_TELEPHONE2 = Adk.ADK_SUPPLIER_TELEPHONE2;
            public const int ADK_SUPPLIER_BGIRO = Adk.ADK_SUPPLIER_BGIRO;
            public const int ADK_SUPPLIER_BG_AVIFEECODEUTLAND = Adk.ADK_SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD;
            public const int ADK_SUPPLIER_BG_BANKADDRESS = Adk.ADK_SUPPLIER_ADDRESS_OF_BANK;
            public const int ADK_SUPPLIER_BG_BANKCODE = Adk.ADK_SUPPLIER_CODE_OF_BANK;
            /// <summary>
            /// ADK_SUPPLIER_BG_BANKCOUNTRY is 40, the same id as ADK_SUPPLIER_CITY_OF_BANK. The
            /// bank aliases around it cover the outer bank block 33 to 40 and the fee code 42.
            /// </summary>
            public const int ADK_SUPPLIER_BG_BANKCOUNTRY = Adk.ADK_SUPPLIER_CITY_OF_BANK;
            public const int ADK_SUPPLIER_BG_BANKNAME = Adk.ADK_SUPPLIER_NAME_OF_BANK;
            public const int ADK_SUPPLIER_BG_BANKZIP = Adk.ADK_SUPPLIER_ZIPCODE_OF_BANK;
            public const int ADK_SUPPLIER_BG_BIC = Adk.ADK_SUPPLIER_SWIFT_ADDRESS;
            public const int ADK_SUPPLIER_BG_CENTRALBANKCODE = Adk.ADK_SUPPLIER_CODE_OF_CENTRAL_BANK;
            public const int ADK_SUPPLIER_BG_RECEIVERNO = Adk.ADK_SUPPLIER_RECIEVER_NUMBER_OF_BANK;
            public const int ADK_SUPPLIER_CITY = Adk.ADK_SUPPLIER_CITY;
            public const int ADK_SUPPLIER_CONDITIONS_OF_DELIVERY = Adk.ADK_SUPPLIER_CODE_OF_TERMS_OF_DELIVERY;
            public const int ADK_SUPPLIER_COUNTRY = Adk.ADK_SUPPLIER_COUNTRY;
            public const int ADK_SUPPLIER_COUNTRY_CODE = Adk.ADK_SUPPLIER_CODE_OF_COUNTRY;
            public const int ADK_SUPPLIER_CREDIT_LIMIT = Adk.ADK_SUPPLIER_CREDIT_LIMIT;
            public const int ADK_SUPPLIER_CURRENCY = Adk.ADK_SUPPLIER_CODE_OF_CURRENCY;
            public const int ADK_SUPPLIER_CURRENCY_ACCOUNT = Adk.ADK_SUPPLIER_CURRENCY_ACCOUNT;
            public const int ADK_SUPPLIER_DOCUMENT = Adk.ADK_SUPPLIER_DOCUMENT;
            public const int ADK_SUPPLIER_EANLOC = Adk.ADK_SUPPLIER_EANLOC;
            public const int ADK_SUPPLIER_EMAIL = Adk.ADK_SUPPLIER_EMAIL;
            /// <summary>
            /// ADK_SUPPLIER_EU_PAYMENT is 49, the highest supplier id and the value of
            /// ADK_SUPPLIER_LAST.
            /// </summary>
            public const int ADK_SUPPLIER_EU_PAYMENT = Adk.ADK_SUPPLIER_EU_PAYMENT_SEK_EUR;
            public const int ADK_SUPPLIER_LANGUAGE = Adk.ADK_SUPPLIER_CODE_OF_LANGUAGE;
            public const int ADK_SUPPLIER_MAILING_ADDRESS = Adk.ADK_SUPPLIER_MAILING_ADDRESS;
            public const int ADK_SUPPLIER_MAILING_ADDRESS2 = Adk.ADK_SUPPLIER_MAILING_ADDRESS2;
            public const int ADK_SUPPLIER_NAME = Adk.ADK_SUPPLIER_NAME;
            public const int ADK_SUPPLIER_NUMBER = Adk.ADK_SUPPLIER_NUMBER;
            public const int ADK_SUPPLIER_OCR_SUPPLIER = Adk.ADK_SUPPLIER_OCR_SUPPLIER;
            public const int ADK_SUPPLIER_ORG_NO = Adk.ADK_SUPPLIER_ORGANISATION_NUMBER;
            public const int ADK_SUPPLIER_OUR_CUSTOMER_NUMBER = Adk.ADK_SUPPLIER_OUR_CUSTOMER_NUMBER;
            public const int ADK_SUPPLIER_OUR_REFERENCE = Adk.ADK_SUPPLIER_OUR_REFERENCE;
            public const int ADK_SUPPLIER_PAYMENT_TERMS = Adk.ADK_SUPPLIER_CODE_OF_TERMS_OF_PAYMENT;
            public const int ADK_SUPPLIER_PGIRO = Adk.ADK_SUPPLIER_PGIRO;
            public const int ADK_SUPPLIER_REFERENCE = Adk.ADK_SUPPLIER_REFERENCE;
            public const int ADK_SUPPLIER_REMARK1 = Adk.ADK_SUPPLIER_REMARK1;
            public const int ADK_SUPPLIER_REMARK2 = Adk.ADK_SUPPLIER_REMARK2;
            public const int ADK_SUPPLIER_SHORT_NAME = Adk.ADK_SUPPLIER_SHORT_NAME;
            public const int ADK_SUPPLIER_SORT_ORDER = Adk.ADK_SUPPLIER_SORT_ORDER;
            public const int ADK_SUPPLIER_TELEPHONE = Adk.ADK_SUPPLIER_TELEPHONE;
            public const int ADK_SUPPLIER_VISITING_ADDRESS = Adk.ADK_SUPPLIER_VISITING_ADDRESS;
            public const int ADK_SUPPLIER_WAY_DELIVERY = Adk.ADK_SUPPLIER_CODE_OF_WAY_OF_DELIVERY;
            public const int ADK_SUPPLIER_WWW = Adk.ADK_SUPPLIER_WWW;
            public const int ADK_SUPPLIER_ZIPCODE = Adk.ADK_SUPPLIER_ZIPCODE;
        }
    }

}
