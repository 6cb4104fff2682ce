/*
 * Builds a search address for one of nine provider keys from a set of public criterion strings. A
 * caller fills the criterion fields, calls Suche with a provider key and then reads strSucheNach.
 * Each builder first asks SearchValid: if every criterion is empty, the result is that provider's
 * root address; otherwise it starts from a fixed query base and appends the non-empty criteria
 * through the Append helpers. The helpers either add "&name=value" pairs or add "+value" terms to
 * a single query value. struProvider pairs a provider name with its position in a combobox.
 */
#region Using
using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.Text;
using System.Web;
#endregion

namespace Panoptes {
  public class clsSuchMaschine {
    #region Suchparameter
    /// <summary>
    /// The criteria are kept as raw text, prices and years included, and are only URL-encoded when
    /// a builder appends them; nothing here parses or range-checks them.
    /// </summary>
    public String strStichwort ;
    public String strAutor  ;
    public String strvonPreis  ;
    public String strbisPreis  ;
    public String strSchlagwort  ;
    public String strvonJahr  ;
    public String strbisJahr ;
    public String strVerlag  ;
    public String strISBN  ;
    public String strTitel  ;

    /// <summary>
    /// Returns false only when all ten criteria are empty, and true as soon as any single one has
    /// text. The builders use a false result to fall back to the provider's root address instead of
    /// building a query.
    /// </summary>
    bool SearchValid() {
      if ((strStichwort.Length==0) &&
     (strAutor.Length==0) &&
     (strvonPreis.Length==0) &&
     (strbisPreis.Length==0) &&
     (strSchlagwort.Length==0) &&
     (strvonJahr.Length==0) &&
     (strbisJahr.Length==0) &&
     (strVerlag.Length==0) &&
     (strISBN.Length==0) &&
     (strTitel.Length==0)
     ) return false;

      return true;
    } // bool SearchValid()

    /// <summary>
    /// Holds the result of the last Suche call; each builder overwrites it completely rather than
    /// appending to an older value.
    /// </summary>
    public string strSucheNach = ""; //Such-URL
    public string strPageRoot;

// Suchmaschinenadressen
    private string VLBroot           = "http://www.vlb.de";
    /// <summary>
    /// These root addresses are used only when SearchValid is false, so an empty form opens the
    /// provider's start page.
    /// </summary>
    private string ZVABroot          = "http://www.antiquaria.de";
    private string Amazonroot        = "http://www.amazon.de";
    private string Abebooksroot      = "http://www.Abebooks.de";
    private string KNVroot           = "http://www.knv.de";
    private string Libriroot         = "http://www.libri.de/";
    private string Googleroot        = "http://www.google.de";
    private string JPCroot           = "https://www.musik-medien-vertrieb.de/jpcng/home/myshop/-/task/showindex.html";
    private string EDISroot          = "http://www.edis-online.de";
#endregion

#region Kunstruktor
    /// <summary>
    /// Starts every criterion and the result as an empty string, so SearchValid sees "no criterion"
    /// until a caller assigns one.
    /// </summary>
    public clsSuchMaschine()
    {
      this.strStichwort = "";
      this.strAutor = "";
      this.strvonPreis = "";
      this.strbisPreis = "";
      this.strSchlagwort = "";
      this.strvonJahr = "";
      this.strbisJahr = "";
      this.strVerlag = "";
      this.strISBN = "";
      this.strTitel = "";
      this.strSucheNach = "";
    } // clsSuchMaschine()
#endregion

#region funktionen
    //Suche Starten
    public void Suche(string strProvider) {
      // Keys are matched case-sensitively; a key that matches no case leaves strSucheNach
      // unchanged, which after construction is the empty string.
      switch(strProvider) {
        case "VLB":    VLBSuche();    break;
        case "ZVAB":   ZVABSuche();   break;
        case "Amazon": AmazonSuche(); break;
        case "Abebooks":  AbebooksSuche();  break;
        case "KNV":    KNVSuche();    break;
        case "Libri":  LibriSuche();  break;
        case "Google":  GoogleSuche(); break;
        case "JPC":     JPCSuche();  break;
        case "EDIS":    EDISSuche();  break;
      } //switch
    } // void Suche()

    /// <summary>
    /// Returns "&amp;" + name + "=" + encoded value, or an empty string for an empty value, so
    /// unused criteria add nothing to the query. GetEncoding(0) selects the system's default code
    /// page for percent-encoding non-ASCII letters.
    /// </summary>
    private string AppendSuche(string strKategorie, string strSuch) {
      string strSuchString = "";

      if (strSuch.Length != 0) {
        strSuchString += "&";
        strSuchString += strKategorie;
        strSuchString += "=";
        strSuchString += HttpUtility.UrlEncode(strSuch, System.Text.Encoding.GetEncoding(0));
      }

      return strSuchString;
    } // AppendSuche()

    /// <summary>
    /// Same pair format as AppendSuche but percent-encodes with UTF-8; for example ("person",
    /// "Müller") gives "&amp;person=M%c3%bcller".
    /// </summary>
    private string AppendSucheUTF8(string strKategorie, string strSuch) {
      string strSuchString = "";

      if (strSuch.Length != 0) {
        strSuchString += "&";
        strSuchString += strKategorie;
        strSuchString += "=";
        strSuchString += HttpUtility.UrlEncode(strSuch, System.Text.Encoding.UTF8);
      }

      return strSuchString;
    } // AppendSucheUTF8()

    /// <summary>
    /// Adds a "+"-prefixed term with no parameter name, for appending to one query value; for
    /// example "Der Hund" becomes "+Der+Hund", since UrlEncode turns spaces into "+".
    /// </summary>
    private string AppendSucheUTF8(string strSuch) {
      string strSuchString = "";

      if (strSuch.Length != 0) {
        strSuchString += "+";
        strSuchString += HttpUtility.UrlEncode(strSuch, System.Text.Encoding.UTF8);
      }

      return strSuchString;
    } // AppendSucheUTF8()

    private void EDISSuche() {
      if (this.SearchValid()) {
        // The base ends in "keywords=", so the six text criteria are joined as "+"-separated terms
        // of that one value; price and year criteria are not sent.
        strSucheNach = "http://www.edis-online.de/index.php?page=search&keywords=";

        strSucheNach += AppendSucheUTF8(this.strStichwort);
        strSucheNach += AppendSucheUTF8(this.strAutor);
        strSucheNach += AppendSucheUTF8(this.strSchlagwort);
        strSucheNach += AppendSucheUTF8(this.strVerlag);
        strSucheNach += AppendSucheUTF8(this.strISBN);
        strSucheNach += AppendSucheUTF8(this.strTitel);

        // The fixed tail is appended after the terms so that they stay inside the keywords value.
        strSucheNach += "&cat=&x=28&y=10";

      }
      else {
        this.strSucheNach = EDISroot;
      } // if...else SearchValid

    } // void EDISSuche()

    private void JPCSuche() {

      // Only one criterion is sent, chosen in the order written below. If only price, year or
      // publisher fields are set, SearchValid is still true but no term is appended and the
      // address ends with "fastsearch=".
      if (this.SearchValid()) {
        strSucheNach = "http://www.musik-medien-vertrieb.de/jpcng/home/search?fastsearch=";

        // order of preference is ISBN, Title, Artist, Keywords

        if (strISBN.Length>0)
          strSucheNach += AppendSucheUTF8(strISBN);
        else if (strTitel.Length>0)
          strSucheNach += AppendSucheUTF8(strTitel);
        else if (strAutor.Length>0)
          strSucheNach += AppendSucheUTF8(strAutor);
        else if (strStichwort.Length>0)
          strSucheNach += AppendSucheUTF8(strStichwort);
        else if (strSchlagwort.Length>0)
          strSucheNach += AppendSucheUTF8(strSchlagwort);
      }
      else {
        this.strSucheNach = JPCroot;
      } // if...else SearchValid()

    } // void JPCSuche()

    private void GoogleSuche() {
      if (this.SearchValid()) {
        // The base already carries the leading terms "buch+video+audio+", and each helper call
        // adds a further "+" term to q. For example, author "Eco" alone yields
        // "…q=buch+video+audio++Eco".
        strSucheNach = "http://www.google.de/search?hl=de&q=buch+video+audio+";
        strSucheNach += AppendSucheUTF8(this.strStichwort);
        strSucheNach += AppendSucheUTF8(this.strAutor);
        strSucheNach += AppendSucheUTF8(this.strSchlagwort);
        strSucheNach += AppendSucheUTF8(this.strVerlag);
        strSucheNach += AppendSucheUTF8(this.strISBN);
        strSucheNach += AppendSucheUTF8(this.strTitel);
      } else {
        this.strSucheNach = Googleroot;
      }
    } // void GoogleSuche()

    private void VLBSuche() {
      if (this.SearchValid()) {
        // Sends all ten criteria as named pairs in the default code page, each after the fixed
        // "func=Search" parameter.
        strSucheNach = "http://www.buchhandel.de/WebApi1/titelsuche.asp?caller=vlbPublic&func=Search";
        strSucheNach += this.AppendSuche("stichwort", this.strStichwort);
        strSucheNach += this.AppendSuche("autor", this.strAutor);
        strSucheNach += this.AppendSuche("preis_von", this.strvonPreis);
        strSucheNach += this.AppendSuche("preis_bis", this.strbisPreis);
        strSucheNach += this.AppendSuche("schlagwort", this.strSchlagwort);
        strSucheNach += this.AppendSuche("jahr_von", this.strvonJahr);
        strSucheNach += this.AppendSuche("jahr_bis", this.strbisJahr);
        strSucheNach += this.AppendSuche("verlag", this.strVerlag);
        strSucheNach += this.AppendSuche("isbn", this.strISBN);
        strSucheNach += this.AppendSuche("titel", this.strTitel);
      } else {
        this.strSucheNach = VLBroot;
      }
    } // void VLBSuche()

    private void KNVSuche() {
      if (this.SearchValid()) {
        // Keyword and title both map to the name "TI", so two "TI" pairs appear when both are set;
        // the year criteria are not sent.
        strSucheNach = "http://www.buchkatalog.de/kod-bin/isuche.cgi?dbname=Buchkatalog&lang=deutsch&navigaktiv=ja&naviggif=Profisuche&location=Profisuchh";
        strSucheNach += this.AppendSuche("TI", this.strStichwort);
        strSucheNach += this.AppendSuche("AT", this.strAutor);
        strSucheNach += this.AppendSuche("von", this.strvonPreis);
        strSucheNach += this.AppendSuche("bis", this.strbisPreis);
        strSucheNach += this.AppendSuche("CT", this.strSchlagwort);
        strSucheNach += this.AppendSuche("PU", this.strVerlag);
        strSucheNach += this.AppendSuche("SB", this.strISBN);
        strSucheNach += this.AppendSuche("TI", this.strTitel);
      }
      else {
        this.strSucheNach = KNVroot;
      }
    } // void KNVSuche()

    private void AbebooksSuche() {
      if (this.SearchValid()) {
        // The literal "sortby=17" follows "?" directly, so every appended pair can begin with "&";
        // keyword (strSchlagwort) is not sent.
        strSucheNach = "http://www.abebooks.de/servlet/SearchResults?";
        strSucheNach += "sortby=17";
        strSucheNach += this.AppendSuche("yrl", this.strvonJahr);
        strSucheNach += this.AppendSuche("yrh", this.strbisJahr);
        strSucheNach += this.AppendSuche("tn", this.strTitel);
        strSucheNach += this.AppendSuche("kn", this.strStichwort);
        strSucheNach += this.AppendSuche("prl", this.strvonPreis);
        strSucheNach += this.AppendSuche("prh", this.strbisPreis);
        strSucheNach += this.AppendSuche("an", this.strAutor);
        strSucheNach += this.AppendSuche("isbn", this.strISBN);
        strSucheNach += this.AppendSuche("pn", this.strVerlag);
      }
      else {
        this.strSucheNach = Abebooksroot;
      }

    } // void AbeBooksSuche()

    private void LibriSuche() {

if (this.SearchValid()) {

        string strSearch;
        // Keeps only the text before the first space, so "Krieg und Frieden" becomes "Krieg". A
        // leading space gives IndexOf 0, which fails the > 0 test, so the whole string is kept.
        if ( strStichwort.Length>0 ) {
          if (strStichwort.IndexOf(" ")>0)
            strSearch = strStichwort.Substring(0,strStichwort.IndexOf(" "));
          else
            strSearch = strStichwort;
        }
        else {
          strSearch = strStichwort;
        }

strSucheNach = "http://www.libri.de/shop/action/advancedSearch?action=search";

// The fixed nodeId and binderType pairs are passed through the helper, so they are always present
// because their values are never empty.
strSucheNach += AppendSucheUTF8("nodeId","-1");
strSucheNach += AppendSucheUTF8("binderType","Alle");
strSucheNach += AppendSucheUTF8("keyword",strSearch);
strSucheNach += AppendSucheUTF8("title",strTitel);
strSucheNach += AppendSucheUTF8("person",strAutor);
strSucheNach += AppendSucheUTF8("publisher",strVerlag);
strSucheNach += AppendSucheUTF8("numbers",strISBN);
strSucheNach += AppendSucheUTF8("minPrice",strvonPreis);
strSucheNach += AppendSucheUTF8("maxPrice",strbisPreis);
// The language code is always sent empty, and the submit value ends the query; both are added
// after all criterion pairs.
strSucheNach += "&languageCode=";

 strSucheNach += "&mainsearchSubmit=Los!";
      } else {
        this.strSucheNach = Libriroot;
      }
    } // void LibriSuche()

    private void AmazonSuche() {
      if (this.SearchValid()) {
        // The category arrives already percent-encoded in the base; price, year and keyword
        // (strSchlagwort) criteria are not sent.
        strSucheNach = "http://www.amazon.de/s?url=search-alias%3Dstripbooks";
        strSucheNach += this.AppendSuche("field-keywords", this.strStichwort);
        strSucheNach += this.AppendSuche("field-author", this.strAutor);
        strSucheNach += this.AppendSuche("field-title", this.strTitel);
        strSucheNach += this.AppendSuche("field-isbn", this.strISBN);
        strSucheNach += this.AppendSuche("field-publisher", this.strVerlag);
      } else {
        this.strSucheNach = Amazonroot;
      }
    } // void AmazonSuche()

    private void ZVABSuche() {
      if (this.SearchValid()) {
        // The base ends in "?", so the first appended pair yields "?&name=value"; the parameter
        // names are used exactly as written below.
        strSucheNach = "http://www.antiquaria.com/basicSearch.do?";
        strSucheNach += this.AppendSuche("anyWords", this.strStichwort);
        strSucheNach += this.AppendSuche("author", this.strAutor);
        strSucheNach += this.AppendSuche("priceForm", this.strvonPreis);
        strSucheNach += this.AppendSuche("priceTo", this.strbisPreis);
        strSucheNach += this.AppendSuche("keywords", this.strSchlagwort);
        strSucheNach += this.AppendSuche("publicationYearForm", this.strvonJahr);
        strSucheNach += this.AppendSuche("publicationYearTo", this.strbisJahr);
        strSucheNach += this.AppendSuche("publisher", this.strVerlag);
        strSucheNach += this.AppendSuche("isbn", this.strISBN);
        strSucheNach += this.AppendSuche("title", this.strTitel);
      } else {
        this.strSucheNach = ZVABroot;
      }
    } // void ZVABSuche()


#endregion

  }

  #region Datenfelder
  // Provider; (Position in Combobox, Name des Provider)
  public struct struProvider // used to store the position and name of provider
  {
    /// <summary>
    /// Display name of a provider, paired with its combobox index in Position.
    /// </summary>
    public string Provider;
    public int Position;
  }
  #endregion
}
