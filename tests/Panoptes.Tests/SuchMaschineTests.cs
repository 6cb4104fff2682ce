/*
 * Tests how clsSuchMaschine builds a search link: Suche(provider) reads its string fields and
 * writes the link to strSucheNach. Filled sets all ten fields, so each provider's expected URL
 * shows which fields it sends, that spaces become + and how ä is escaped. With every field empty,
 * each provider gives its own home page instead. The JPC test clears fields one by one to show
 * their precedence, and the last test shows that a provider name with the wrong case changes
 * nothing.
 */
using Panoptes;
using Xunit;

public class SuchMaschineTests
{
    /// <summary>
    /// Gives each test a new instance. "Roman Reise" has two words so Libri's first-word rule
    /// shows, and "Männer" is the one non-ASCII value.
    /// </summary>
    static clsSuchMaschine Filled()
    {
        return new clsSuchMaschine
        {
            strStichwort = "Roman Reise", strAutor = "Max Frisch", strvonPreis = "5", strbisPreis = "20",
            strSchlagwort = "Männer", strvonJahr = "1957", strbisJahr = "1960", strVerlag = "Suhrkamp",
            strISBN = "3518", strTitel = "Homo faber"
        };
    }

    // Under Mono Encoding.GetEncoding(0) is UTF-8, so "ä" is %c3%a4 everywhere, never the code-page byte %e4.
    // Libri sends only the first word of Stichwort; JPC only the ISBN, the first of its fields.
    [Theory]
    [InlineData("VLB", "http://www.buchhandel.de/WebApi1/titelsuche.asp?caller=vlbPublic&func=Search&stichwort=Roman+Reise&autor=Max+Frisch&preis_von=5&preis_bis=20&schlagwort=M%c3%a4nner&jahr_von=1957&jahr_bis=1960&verlag=Suhrkamp&isbn=3518&titel=Homo+faber")]
    [InlineData("ZVAB", "http://www.antiquaria.com/basicSearch.do?&anyWords=Roman+Reise&author=Max+Frisch&priceForm=5&priceTo=20&keywords=M%c3%a4nner&publicationYearForm=1957&publicationYearTo=1960&publisher=Suhrkamp&isbn=3518&title=Homo+faber")]
    [InlineData("Amazon", "http://www.amazon.de/s?url=search-alias%3Dstripbooks&field-keywords=Roman+Reise&field-author=Max+Frisch&field-title=Homo+faber&field-isbn=3518&field-publisher=Suhrkamp")]
    [InlineData("Abebooks", "http://www.abebooks.de/servlet/SearchResults?sortby=17&yrl=1957&yrh=1960&tn=Homo+faber&kn=Roman+Reise&prl=5&prh=20&an=Max+Frisch&isbn=3518&pn=Suhrkamp")]
    [InlineData("KNV", "http://www.buchkatalog.de/kod-bin/isuche.cgi?dbname=Buchkatalog&lang=deutsch&navigaktiv=ja&naviggif=Profisuche&location=Profisuchh&TI=Roman+Reise&AT=Max+Frisch&von=5&bis=20&CT=M%c3%a4nner&PU=Suhrkamp&SB=3518&TI=Homo+faber")]
    [InlineData("Libri", "http://www.libri.de/shop/action/advancedSearch?action=search&nodeId=-1&binderType=Alle&keyword=Roman&title=Homo+faber&person=Max+Frisch&publisher=Suhrkamp&numbers=3518&minPrice=5&maxPrice=20&languageCode=&mainsearchSubmit=Los!")]
    [InlineData("Google", "http://www.google.de/search?hl=de&q=buch+video+audio++Roman+Reise+Max+Frisch+M%c3%a4nner+Suhrkamp+3518+Homo+faber")]
    [InlineData("JPC", "http://www.musik-medien-vertrieb.de/jpcng/home/search?fastsearch=+3518")]
    [InlineData("EDIS", "http://www.edis-online.de/index.php?page=search&keywords=+Roman+Reise+Max+Frisch+M%c3%a4nner+Suhrkamp+3518+Homo+faber&cat=&x=28&y=10")]
    public void EachProviderBuildsItsLinkFromTheFields(string provider, string link)
    {
        clsSuchMaschine such = Filled();
        such.Suche(provider);
        // Providers differ in the fields they send. Amazon sends no price, year or Schlagwort;
        // Abebooks drops only Schlagwort; Google and EDIS join Stichwort, Autor, Schlagwort,
        // Verlag, ISBN and Titel into one query. KNV sends TI twice, once with Stichwort and once
        // with Titel.
        Assert.Equal(link, such.strSucheNach);
    }

    [Theory]
    [InlineData("VLB", "http://www.vlb.de")]
    [InlineData("ZVAB", "http://www.antiquaria.de")]
    [InlineData("Amazon", "http://www.amazon.de")]
    [InlineData("Abebooks", "http://www.Abebooks.de")]
    [InlineData("KNV", "http://www.knv.de")]
    [InlineData("Libri", "http://www.libri.de/")]
    [InlineData("Google", "http://www.google.de")]
    [InlineData("JPC", "https://www.musik-medien-vertrieb.de/jpcng/home/myshop/-/task/showindex.html")]
    [InlineData("EDIS", "http://www.edis-online.de")]
    public void AllFieldsEmptyGivesTheHomePage(string provider, string root)
    {
        // No field is set here, so each provider falls back to a fixed root page. These roots
        // differ in form: only JPC uses https and a full path, and Libri ends with a slash.
        clsSuchMaschine such = new clsSuchMaschine();
        such.Suche(provider);
        Assert.Equal(root, such.strSucheNach);
    }

    [Fact]
    public void JpcSendsTheFirstOfIsbnTitelAutorStichwortSchlagwort()
    {
        clsSuchMaschine such = Filled();
        string prefix = "http://www.musik-medien-vertrieb.de/jpcng/home/search?fastsearch=+";
        // With the ISBN cleared JPC sends Titel. Each following step clears the field just sent,
        // giving the order ISBN, Titel, Autor, Stichwort, Schlagwort.
        such.strISBN = "";
        such.Suche("JPC");
        Assert.Equal(prefix + "Homo+faber", such.strSucheNach);
        such.strTitel = "";
        such.Suche("JPC");
        Assert.Equal(prefix + "Max+Frisch", such.strSucheNach);
        such.strAutor = "";
        such.Suche("JPC");
        Assert.Equal(prefix + "Roman+Reise", such.strSucheNach);
        such.strStichwort = "";
        such.Suche("JPC");
        // Verlag, prices and years stay set throughout yet never appear, so they are outside JPC's
        // chain, and Männer is sent escaped as UTF-8.
        Assert.Equal(prefix + "M%c3%a4nner", such.strSucheNach);
    }

    [Fact]
    public void AnUnknownProviderLeavesTheLastLink()
    {
        clsSuchMaschine such = Filled();
        such.Suche("Amazon");
        string last = such.strSucheNach;
        // Matching is case-sensitive: "amazon" matches no provider, so strSucheNach keeps the
        // Amazon link from the call before.
        such.Suche("amazon");
        Assert.Equal(last, such.strSucheNach);
    }
}
