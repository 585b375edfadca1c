/*
 * Turns an error record from the accounting wrapper into a Swedish message for display. The caller
 * picks which numeric part of the record to translate (return code, program part, function, field
 * or database table), and Translate reads that one number from the record. It then maps the number
 * to a fixed text through one large switch. Codes that have no entry fall back to the wrapper's
 * own error-text lookup, and if that lookup returns nothing a generic "undefined error code"
 * string is built. The class keeps no state, so every call depends only on its two arguments.
 */
using System.Windows.Forms;
using AdkWrapper;

namespace Base.BRANELIA
  {
  /// <summary>
  /// Holds no fields apart from the shared static instance. Translate is therefore a pure lookup,
  /// and any instance gives the same result as any other.
  /// </summary>
  public class AdkErrorTranslator
    {
    /// <summary>
    /// A shared, ready-made instance, so callers can translate without constructing their own. The
    /// class has no state, so sharing this one object between callers changes no result.
    /// </summary>
    public static AdkErrorTranslator ErrorTranslator = new AdkErrorTranslator();

    /// <summary>
    /// Empty constructor. There is nothing to set up because the translation table lives entirely
    /// in the switch inside Translate.
    /// </summary>
    public AdkErrorTranslator()
      {
      }

    /// <summary>
    /// Returns a message for one chosen number from the error record. error_text_type selects which
    /// field of error is read: lRc, lProgramPart, lFunction, lField or lDbTable. That number then
    /// goes through a single switch shared by all five kinds. For example, error.lRc = 20 with elRc
    /// returns the "article not found in the article register" text, while the same record with
    /// elField reads lField instead. The result is never null: every path returns a literal, the
    /// wrapper's text, or a built fallback string.
    /// </summary>
    public string Translate(Adk.ADK_ERROR error, Adk.ADK_ERROR_TEXT_TYPE error_text_type)
      {
      // Starts at 0 so that a text type the first switch does not list leaves error_no at 0. In
      // that case the second switch returns the "no error has occurred" text, not a fallback.
      int error_no = 0;
      // Picks the one field of the record to translate. Only these five enum members are handled,
      // and none of them falls through into another.
      switch (error_text_type)
        {
        // The return code of the failed call, and the field most callers would pass when they want
        // the main error message.
        case Adk.ADK_ERROR_TEXT_TYPE.elRc:
          error_no = error.lRc;
          break;
        // The remaining four selectors each copy one other field of the record. Their numbers are
        // looked up in the same table as return codes, so a given number always yields the same
        // text whichever field it came from.
        case Adk.ADK_ERROR_TEXT_TYPE.elProgramPart:
          error_no = error.lProgramPart;
          break;
        case Adk.ADK_ERROR_TEXT_TYPE.elFunction:
          error_no = error.lFunction;
          break;
        case Adk.ADK_ERROR_TEXT_TYPE.elField:
          error_no = error.lField;
          break;
        case Adk.ADK_ERROR_TEXT_TYPE.elDbTable:
          error_no = error.lDbTable;
          break;
        }
      // The table is split into blocks. Entries 0–237 come first, then a single entry at 320, then
      // 1001–1022. Any number outside those listed cases, including negatives, 238–319, 321–1000
      // and anything above 1022, goes to the default branch.
      switch (error_no)
        {
        // Code 0 means success. It is also the result whenever error_text_type did not match any
        // case in the first switch.
        case 0: return "Inget fel har uppstått.";
        case 1: return "Internt fel kontakta support.";
        case 2: return "Ändring inte tillåten. Rabattavtal finns.";
        case 3: return "Kan inte ändra EU- eller export-flagga på faktura som är bokför som inhemsk faktura.";
        case 4: return "Kan ej utföra önskad ändring.";
        case 5: return "Kan ej sätta ett order, offert eller faktura dokument till utskrivet om det ej är färdigt.";
        case 6: return "Får inte ändras på export faktura.";
        case 7: return "Inte tillåtet med artikelnummer på textrad.";
        case 8: return "Det går inte att ändra artikelnummer på en paketartikel. (Om du vill tabort paketet måste du radera det.)";
        case 9: return "Ändring inte tillåten. (Makulerad)";
        case 10: return "Ändring inte tillåten. (Order skapad)";
        case 11: return "Ändring inte tillåten. (Faktura skapad)";
        case 12: return "ändring inte tillåten. (Utskriven)";
        case 13: return "Ändring inte tillåten. (Ordern är markerad som levererad)";
        // Codes 52–74 return short nouns naming registers or tables, such as "Kunder" (customers)
        // and "Artiklar" (articles), not full sentences. The caller gets only the name and has to
        // build any surrounding wording itself.
        case 14: return "En annan order är skapad för offerten. (Kan inte upphäva makuleringen)";
        case 15: return "Kunden är inte inställd för samlingsfakturering.";
        case 16: return "Ändring inte tillåten (Ordern är redan restnoterad).";
        case 17: return "Restorderflaggan kan inte ändras på en rad i paket. Paketartikeln styr om paketet kan restnoteras eller inte.";
        case 18: return "Ändring inte tillåten på deltotalrad.";
        case 19: return "Ändring inte tillåten. Raden är journalförd via lagerförändringsjournal.";
        case 20: return "Kan ej hitta artikel i artikelregistret.";
        case 21: return "Kan ej hitta kund i kundregistret.";
        case 22: return "Resultatenhet är ej tillåtetatt ange till aktuellt konto.";
        case 23: return "Ändring ej tillåten. Fakturan journalförd.";
        case 24: return "Ändring ej tillåten. Fakturan bokförd.";
        case 25: return "Ändring ej tillåten. Fakturan ligger i restkontra.";
        case 26: return "Avmakulering kan inte göras. Det finns order som har skapat andra fakturor.";
        case 27: return "För att kunna makulera en faktura med ränterader måste du först manuellt radera ränteraderna Därefter kan du makulera igen.";
        case 28: return "Ändring av kundnummer på samlingsfakturan är inte tillåtet.";
        case 29: return "Rad med orderinformation får inte ändras.";
        case 30: return "Rad med avtals period får inte ändras.";
        case 31: return "Ej tillåtet att redigera manuella fakturor.";
        case 32: return "Kalkylpriser går inte att ändra manuellt på en paketartikel. Paketartikelns kalkylpris är summan av ingående artiklars kalkylpriser.";
        case 33: return "En paketartikel kan inte vara en lagervara.";
        case 34: return "Felaktig sträng.";
        case 35: return "Kan ej hitta angiven prislista.";
        case 36: return "Kan inte skapa order. Offert kan inte låsas.";
        // Codes 75–77 compare the database against the program. They report a database created by
        // another program, a database version newer than the program's, or one older.
        case 37: return "Kan ej hitta angiven kundkategori.";
        case 38: return "Kan ej hitta angivet distrikt.";
        case 39: return "Kan ej hitt angiven säljare.";
        // The Bof and Eof texts report moving past the first or last record, which a caller
        // walking through records can hit as a normal end condition rather than a failure.
        case 40: return "Kan ej hitta angivet leveransvilkor.";
        case 41: return "Kan ej hitta angivet betalvilkor.";
        case 42: return "Kan ej hitta angivet leveranssätt.";
        // Codes 81–101, and several later ones such as 113, 117, 138, 154, 165, 178, 179, 186, 204
        // and 205, return only the name of a wrapper call like "AdkAdd." or "AdkSetString.". The
        // text identifies the call involved, not the reason it failed.
        case 43: return "Kan ej hitta angiven valutakod.";
        case 44: return "Kan ej hitta angiven språkkod.";
        case 45: return "Kan ej hitta angiven artikelgrupp.";
        case 46: return "Kan ej hitta angiven konteringskod.";
        case 47: return "Kan ej hitta angiven enhetskod.";
        case 48: return "Kan ej hitta angiven leverantör.";
        case 49: return "Kan ej hitta angiven kund.";
        case 50: return "Kan ej hitta angiven artikel.";
        case 51: return "Felaktigt kundnummer.";
        case 52: return "Kunder";
        case 53: return "Artiklar";
        case 54: return "Order Offert Faktura.";
        case 55: return "Artikelrad.";
        case 56: return "Kundkategori.";
        case 57: return "Distrikt.";
        case 58: return "Säljare.";
        case 59: return "Leverantösvilkor.";
        case 60: return "Betalningsvilkor.";
        case 61: return "Valutakoder.";
        case 62: return "Språkkoder";
        case 63: return "Prislista.";
        case 64: return "Artikelgrupp";
        case 65: return "Artikel kontering";
        case 66: return "Enhetskoder.";
        case 67: return "Leverantörer.";
        case 68: return "Prislistor.";
        case 69: return "Leverantörsfakturor.";
        case 70: return "Konto.";
        case 71: return "Projekt.";
        case 72: return "Leveranssätt.";
        case 73: return "Kundrabatter.";
        case 74: return "Resultatenheter.";
        case 75: return "Databasen skapad med annat program.";
        case 76: return "Databasversionen är nyare än programmets databasversion.";
        case 77: return "Databasversionen är äldre än programmets databasversion.";
        case 78: return "Bof. Första posten passerad.";
        case 79: return "Eof. Sista posten passerad.";
        case 80: return "Ingen databas öppen.";
        case 81: return "AdkAdd.";
        case 82: return "AdkFind.";
        case 83: return "AdkFirst.";
        case 84: return "AdkNext.";
        case 85: return "AdkUpdate.";
        case 86: return "AdkSetLong.";
        case 87: return "AdkSetBool.";
        case 88: return "AdkSetDouble.";
        case 89: return "AdkSetString.";
        // Codes 128–137 cover installation and licensing problems: network licence number, clock,
        // serial number, shared-file directory, API version mismatch, file opening and licence
        // count.
        case 90: return "AdkSetData.";
        case 91: return "AdkSetDate.";
        case 92: return "AdkGetString.";
        case 93: return "AdkGetLong.";
        case 94: return "AdkGetBool.";
        case 95: return "AdkGetDouble.";
        case 96: return "AdkGetDate.";
        case 97: return "AdkGetType.";
        case 98: return "AdkGetData.";
        case 99: return "AdkGetDataRow.";
        case 100: return "AdkOpen.";
        case 101: return "AdkDeleteStruct.";
        case 102: return "Okänt databasfält..";
        case 103: return "Felaktig datatyp.";
        case 104: return "Felaktig sökordning.";
        case 105: return "Ingen prislista angiven / ingen normal prislista.";
        case 106: return "Kan ej hitta leverantören i leverantörsregistret";
        case 107: return "Felaktigt databas id.";
        case 108: return "Felaktig kontrollsiffra.";
        case 109: return "Ej tillåtet att ange värde till aktuellt fält";
        case 110: return "Felaktig fakturatyp.";
        case 111: return "Felaktigt index.";
        case 112: return "Blankt nyckelfält ej tillåtet.";
        case 113: return "AdkLongToDate";
        case 114: return "För kort sträng. måste vara 11 tecken.";
        case 115: return "Ingen träff på angivet sökvärde.";
        case 116: return "Felaktigt sökväg till företag.";
        case 117: return "AdkSetSortOrder.";
        case 118: return "Ändring inte tillåten. ingen prislista aktiv.";
        case 119: return "Detta mottagarnummer används redan på en annan leverantör. Mottagarnummret måste vara unikt.";
        case 120: return "Felaktig avgiftskod.";
        case 121: return "Ej tillåtet att radera språkkoden för svenska.";
        case 122: return "Ej tillåtet att radera språkkoden för det imhemska språket.";
        case 123: return "Ej tillåtet att radera språkkoden då den använd för texter till dokumentmallarna.";
        case 124: return "Artikelnummer finns redan i listan.";
        case 125: return "Ej tillåtet att radera resultatenheten då den används på någon verifikation i år.";
        case 126: return "Radering ej tillåten, resultatenheten har ingående balans detta bokförings år.";
        case 127: return "Radering ej tillåten, resultatenheten finns i budget för detta år.";
        case 128: return "Felaktigt nätlicensnummer: Nätlicensnumret och programversion stämmer ej.";
        case 129: return "Datorns klocka går fel.";
        case 130: return "Felaktigt serienummer, alla program installerade i ett nätverk måste ha samma serienummer.";
        case 131: return "Katalogen innehåller inte de delade filerna. Troligtvis en felaktig sökväg till programmet i filen spcsadm.ini.";
        case 132: return "Versionen av API:et är äldre än versionen av programmet.";
        case 133: return "Versionen av API:et är nyare än programmet.";
        case 134: return "Kan inte öppna filen.";
        case 135: return "Du har inte tillräcklingt med programlicenser. Maxantal är redan öppet.";
        case 136: return "Ej tillåtet att uppdatera artikelnumret.";
        case 137: return "Felaktig sökväg till programmet.";
        case 138: return "AdkDateToLong.";
        case 139: return "Inget fältnamn finns tillgängligt.";
        case 140: return "Betalningen journalförd";
        case 141: return "Fakturan betald.";
        case 142: return "Det finns upplagda betalningar på fakturan.";
        case 143: return "Det finns rader knutna till den tidigare angivna leverantören.";
        case 144: return "Fakturaraden tillhör en typ som ej får ändras i detta fält.";
        case 145: return "Fakturarader finns knutna till denna post.";
        case 146: return "Du får inte skriva en beställning som som tillhör en annan leverantör än den som finns på fakturan.";
        case 147: return "Ej tillåtet att ändra fältet för samlingsfaktura på faktura.";
        case 148: return "Kan ej hitta angivet konto.";
        // Codes 187 and 188 state that no database table, or no database field, can be linked to
        // the error. They read as the answers for the table and field selectors when those parts
        // are not set.
        case 149: return "Kan ej hitta angivet projekt.";
        case 150: return "Kan ej hitta angiven resultatenhet.";
        case 151: return "Inga artiklar på aktuell order går att leverera.";
        case 152: return "Kan ej hitta angivet rabattavtal";
        case 153: return "Felaktig kopplingstyp.";
        case 154: return "AdkDelete.";
        case 155: return "Kan ej radera posten då det finns dokument kopplade mot posten.";
        case 156: return "Kan ej radera leverantören då det finns en skuld till leverantören.";
        case 157: return "Kan ej radera artikel eftersom det finns artiklar i lagret.";
        case 158: return "Kan ej radera artikel eftersom det finns reserveringar.";
        case 159: return "Kan ej radera artikel eftersom det finns beställningar.";
        case 160: return "Kan ej radera artikel eftersom artikeln ingår  i ett paket.";
        case 161: return "Kan ej radera eftersom fakturaraden tillhör en typ som ej får raderas.";
        case 162: return "Kan ej radera eftersom det finns fakturarader knutna till denna post.";
        case 163: return "Kan ej radera eftersom endast planerade och direkta betalningar får raderas.";
        case 164: return "Ej raderbar.";
        case 165: return "AdkDeleteRow.";
        case 166: return "Kan ej hitta angiven beställning";
        case 167: return "Startdatum måste vara före slutdatum.";
        case 168: return "Projektet måste ha start- och slutdatum.";
        case 169: return "Kan ej hitta angiven inkommande följesedel.";
        case 170: return "Kopplingstyp och kopplingsdokument måste anges.";
        case 171: return "Kan ej hitta angiven offert.";
        case 172: return "Kan ejhitta angiven order.";
        // Codes 211 and 212 report an operation on a NULL pointer. The second one specifies that
        // the NULL pointer is a row pointer.
        case 173: return "Kan ej hitta angiven faktura.";
        case 174: return "Kan ej hitta angivet avtal.";
        case 175: return "Kan ej hitta angiven journal.";
        case 176: return "Kan ej hitta angiven verifikation.";
        case 177: return "Inget sökvärde angivet.";
        case 178: return "AdkGetLength.";
        case 179: return "AdkGetDecimals.";
        case 180: return "För många tecken.";
        case 181: return "För många decimaler.";
        case 182: return "Inte tillåtet att uppdatera aktulletfält på en textrad.";
        case 183: return "Kontot finns inte, eller är inte märkt för projekt.";
        case 184: return "Projektnumret har används tidigare, välj ett annat.";
        case 185: return "Företaget måste vara skapat med BRANELIA Administration 2000.";
        case 186: return "AdkGetFieldName.";
        case 187: return "Ingen databastabell kan härledas till detta fel.";
        case 188: return "Inget databasfält kan härledas till detta fel.";
        case 189: return "Kvartalsrapportering kan inte anges om inget VAT-nummer finns.";
        case 190: return "Du försöker använda en leverantörsföljesedel som är makulerad.";
        case 191: return "Du får inte skriva in en annan följesedel som tillhör en annan leverantör än den du har på fakturan.";
        case 192: return "Projektet är ej tillåtet att ange till aktuell konto.";
        case 193: return "Ej tillåtet att radera valutakoden för svenska.";
        case 194: return "Ej tillåtet att radera valutakoden för inhemska valutan.";
        case 195: return "Inte tillåtet med textrad eller deltotal på rad med artikelnummer.";
        case 196: return "Inte tillåtet att ändra en textrad till en artikelrad.";
        case 197: return "Radtypen ej tillåten.";
        case 198: return "Inte tillåtet att ändra en textrad till en deltotalrad.";
        case 199: return "Ej tillåtet att ändra fakturatypen.";
        case 200: return "Inte tillåtet att ändra en deltotalrad till en textrad.";
        case 201: return "Inte tillåtet att uppdatera radtypen.";
        case 202: return "Kan inte ända staffling då inget grundpris är angivet.";
        case 203: return "Raden ingår i ett paket. det är ej tillåtet att ändra leveransdatum på enskild rad i  ett paket.";
        case 204: return "AdkPrevious";
        case 205: return "AdkLast.";
        case 206: return "Ändring inte tillåten. Om artikelnumret är fel får du radera raden och sedan skriva in ett nytt värde på en ny rad.";
        case 207: return "Företaget måste vara skapad med BRANELIA Administration 1000";
        case 208: return "Fältet är inte tillgänglig i aktuell version av BRANELIA Administration.";
        case 209: return "Hanteringen för språk och valuta är för närvarande inaktiverad.";
        case 210: return "Hanteringen av streckkod är förtillfället inaktiverad.";
        case 211: return "Ej tillåtet att utföra önskad operation på en NULL pekare.";
        case 212: return "Ej tillåtet att utföra önskad operation på en NULL pekare. Det är en radpekare som är NULL.";
        case 213: return "Felaktig streckkodstyp.";
        case 214: return "Dokumentnumret finns redan.";
        case 215: return "Artikelnumret finns inte angivet för aktuell leverantör.";
        case 216: return "Ogiltig post försöker uppdateras.";
        case 217: return "Ordern som har angivits har redan generarat en faktura.";
        case 218: return "Ordern som har angivigt har generarats från en annan offert.";
        case 219: return "Ordern som har angivigt har redan generarats från en annan order.";
        case 220: return "Ordern som har angivigt har redan generarat en annan faktura.";
        case 221: return "Fakturan som har angivigt har redan generarats från en annan order";
        case 222: return "Kan ej hitta angiven streckkod.";
        case 223: return "Versionen av API:et stämmer inte överrens med versionen på programmet.";
        case 224: return "Ändring inte tillåten på journalförd post.";
        case 225: return "In och utleverans kan bara ske på artikel som är lagervara.";
        case 226: return "Antal måste vara större än 0.";
        case 227: return "Artikelnummer saknas.";
        case 228: return "Endast makulerade in och utleveranser kan raderas.";
        case 229: return "";
        case 230: return "";
        case 231: return "";
        case 232: return "";
        case 233: return "Ej tillåtet att kreditera kreditfaktura.";
        case 234: return "Ej tillåtet att kreditera makulerad faktura.";
        case 235: return "Felaktig kopieringstyp.";
        case 236: return "Kan ej hitta angiven speditör.";
        case 237: return "Ej tillåtet att använda aktuellt fält då fakturan inte är en kreditfaktura.";
        // Code 320 is the only entry between 238 and 1000. It refuses an address update on a
        // member who belongs to a family.
        case 320: return "Ej tillåtet att uppdatera adress på en medlem som ingår i en familj.";

        // The 1001–1022 block covers general editing, record-locking, transaction and
        // company-opening failures. It is separate from the lower, more domain-specific codes.
        case 1001: return "Internt fel, kontakta BRANELIA.";
        case 1002: return "Redigering ej tillåten.";
        case 1003: return "Redigering ej tillåten, ingen post är aktiv.";
        case 1004: return "Ej tillåtet att redigera nyckelfältet.";
        case 1005: return "Misslyckades med att låsa posten.";
        case 1006: return "Misslyckades med att skapa en ny rad i registret.";
        case 1007: return "Misslyckades med att spara ändrad data.";
        case 1008: return "Ej tillåtet att skapa mer än en instans av formuläret.";
        case 1009: return "Transaktionen redan startad.";
        case 1010: return "Transaktionsfel.";
        case 1011: return "Misslyckades med att låsa posten, posten redan låst.";
        case 1012: return "Ingen post finns.";
        case 1013: return "Redigering inte tillåten i tabell.";
        case 1014: return "Nykeln används redan.";
        case 1015: return "Post ej funnen.";
        case 1016: return "Blankt nyckelfält ej tillåtet.";
        case 1017: return "Registret är ej raderbart.";
        case 1018: return "Gick ej att skriva till transaktionsfil.";
        case 1019: return "Misslyckades att skriva ändrad data til databasfil.";
        // Codes 1020–1022 are failures to open a company because of exclusive use or a lock held
        // on another computer.
        case 1020: return "Kan inte öppna, Företaget är öppnat exklusivt på annat dator.";
        case 1021: return "Kan inte öppna, Företaget är låst på annan dator.";
        case 1022: return "Öppning av företaget misslyckades pga låsnings problem.";

        // Reached for any number that has no literal case. The original error record is passed
        // back to the wrapper, so codes the table does not list can still get a text from the
        // wrapper itself.
        default:
          // Asks the wrapper for a text using the elRc kind, whatever kind the caller requested.
          // The number held in error_no is not passed to this call; the wrapper works from the
          // record.
          string errTxt = Adk.AdkGetErrorText(error, Adk.ADK_ERROR_TEXT_TYPE.elRc);
          // A non-empty wrapper text is returned unchanged, so the message may not be in the same
          // wording or language as the table above.
          if (errTxt != "")
            {
            return errTxt;
            }
          else
            {
            // Last resort when the wrapper has no text either. The selected number is added to the
            // string so it can still be traced. For example, lField = 5000 with elField gives
            // "Odefinerad felkod (5000)" if the wrapper returns an empty string.
            return "Odefinerad felkod (" + error_no + ")";
            }
        }
      }
    }
  //end class
  }
//end namespace
