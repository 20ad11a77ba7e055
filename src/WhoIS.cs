/*
 * Looks up the registration record for a domain name using the whois protocol. The label after the
 * last dot selects a whois host from a fixed table. The name and a line break are sent to that
 * host on TCP port 43, and the reply is read until the host closes the connection. GetWhois and
 * Whois each hold their own copy of the table and their own network code, and neither calls the
 * other. GetWhois passes its reply through HtmlTemizle and turns every failure into an empty
 * string, while Whois returns the raw text and turns network failures into a message. No field is
 * shared between calls, so the static methods can be called in any order.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Net.Sockets;
namespace WhoisMasterWPF
{
    /// <summary>
    /// Has only static members and no fields, and each lookup opens and closes its own connection,
    /// so nothing carries over from one call to the next.
    /// </summary>
    public class WhoIS
    {
        /// <summary>
        /// Deletes every run from a '&lt;' to the nearest following '&gt;' and keeps the text
        /// between such runs. The (.|\n) alternative lets a run cross line breaks, and the lazy *?
        /// stops at the first '&gt;'. So "&lt;b&gt;Name&lt;/b&gt;: x" becomes "Name: x", rather
        /// than losing everything up to the last '&gt;'. A '&lt;' with no later '&gt;' stays in
        /// place. Any angle-bracketed text in a plain reply, such as "&lt;abc&gt;", is removed as
        /// well. Regex.Replace throws on a null input.
        /// </summary>
        public static string HtmlTemizle(string Html)
        {
            return Regex.Replace(Html, "<(.|\\n)*?>", string.Empty); 
        }
        /// <summary>
        /// Returns the whois reply for DomainName with tags removed, or an empty string when any
        /// step fails. A null name, an unknown host, a refused connection and a read error all end
        /// in the catch and leave Cvp empty. The call blocks until the server closes the
        /// connection, and callers cannot tell a failure from a server that sent nothing.
        /// </summary>
        public static string GetWhois(string DomainName)
        {
            // Assigned only after every step up to HtmlTemizle has succeeded, which is what makes
            // the empty string the result of any failure.
            string Cvp = string.Empty;
            // Host name picked by the switch; the default branch makes sure it is set before
            // Connect runs.
            string Whowww = string.Empty;
            // Raw reply text as decoded, before tag removal.
            string Veri = string.Empty;

            try
            {
                // This runs inside the try, so a null DomainName throws here and the method
                // returns an empty string instead of passing the exception on. Only leading and
                // trailing whitespace is removed; inner spaces are sent to the server as typed.
                string domain = DomainName.Trim();
                // Split always yields at least one element, so taking the last index is safe even
                // without dots. "example" gives a last part of "example", and "example.com." gives
                // an empty last part; both fall to the default host.
                string[] domainParts = domain.Split('.');
                string last = domainParts[domainParts.Length - 1];
                //Domain Uzantı işlemleri.
                switch (last.ToLowerInvariant())
                {
                    #region topLD
                    // The ending is lowercased, so "EXAMPLE.COM" gives "com". This table is
                    // repeated in Whois, and a change here does not reach it. The two tables
                    // differ for "com".
                    case "ad":
                        // Names the same host as the default branch, as do the other entries for
                        // that host. Taking such a case out would not change which server is
                        // asked; these entries only make the table explicit.
                        Whowww = "whois.ripe.net";
                        break;
                    case "ae":
                        Whowww = "whois.aeda.net.ae";
                        break;
                    case "aero":
                        Whowww = "whois.aero";
                        break;
                    case "af":
                        Whowww = "whois.nic.af";
                        break;
                    case "ag":
                        Whowww = "whois.nic.ag";
                        break;
                    case "ai":
                        Whowww = "whois.ai";
                        break;
                    case "al":
                        Whowww = "whois.ai";
                        break;
                    case "am":
                        Whowww = "whois.amnic.net";
                        break;
                    case "arpa":
                        Whowww = "whois.iana.org";
                        break;
                    case "as":
                        Whowww = "whois.nic.as";
                        break;
                    case "asia":
                        Whowww = "whois.nic.asia";
                        break;
                    
                    case "at":
                        Whowww = "whois.nic.at";
                        break;
                    case "au":
                        Whowww = "whois.ausregistry.net";
                        break;
                    case "az":
                        Whowww = "whois.ripe.net";
                        break;
                    
                    case "be":
                        Whowww = "whois.dns.be";
                        break;
                    case "bg":
                        Whowww = "whois.register.bg";
                        break;
                    case "biz":
                        Whowww = "whois.biz";
                        break;
                    case "bj":
                        Whowww = "whois.nic.bj";
                        break;
                    case "bo":
                        Whowww = "whois.nic.bo";
                        break;
                    case "by":
                        Whowww = "whois.ripe.net";
                        break;
                    case "bz":
                        Whowww = "bzwhois.verisign-grs.co";
                        break;
                    
                    case "ca":
                        Whowww = "whois.cira.ca";
                        break;
                    case "cat":
                        Whowww = "whois.cat";
                        break;
                    
                    case "cc":
                        Whowww = "ccwhois.verisign-grs.com";
                        break;
                    case "ch":
                        Whowww = "whois.nic.ch";
                        break;
                    
                    case "ci":
                        Whowww = "whois.nic.ci";
                        break;					
                    
                    case "ck":
                        Whowww = "whois.ck-nic.org.ck";
                        break;
                    
                    case "cl":
                        Whowww = "whois.nic.cl";
                        break;
                    case "cn":
                        Whowww = "whois.cnnic.net.cn";
                        break;   
                                        
                    case "com":
                        Whowww = "whois.internic.net";
                        break;				
                    
                    case "coop":
                        Whowww = "whois.nic.coop";
                        break;
                    case "cx":
                        Whowww = "whois.nic.cx";
                        break;  
                    case "cy":
                        Whowww = "whois.ripe.net";
                        break;  
                    case "cz":
                        Whowww = "whois.nic.cz";
                        break;
                    case "de":
                        Whowww = "whois.denic.de";
                        break;
                    case "dk":
                        Whowww = "whois.dk-hostmaster.dk";
                        break;
                    case "dm":
                        Whowww = "whois.nic.dm";
                        break;
                    case "do":
                        Whowww = "ns.nic.do";
                        break;
                    
                    case "ec":
                        Whowww = "whois.nic.ec";
                        break;
                    
                    case "edu":
                        Whowww = "whois.educause.edu";
                        break;
                    
                    case "ee":
                        Whowww = "whois.eenet.ee";
                        break;
                    case "eg":
                        Whowww = "whois.ripe.net";
                        break;
                    case "es":
                        Whowww = "whois.ripe.net";
                        break;
                    case "eu":
                        Whowww = "whois.eu";
                        break;
                    
                    case "fi":
                        Whowww = "whois.ficora.fi";
                        break;
                    case "fo" :
                        Whowww = "whois.ripe.net";
                        break;
                    case "fr":
                        Whowww = "whois.nic.fr";
                        break;
                    
                    case "ga":
                        Whowww = "whois.ripe.net";
                        break;
                    
                    case "gb":
                        Whowww = "whois.ripe.net";
                        break;
                    case "gd":
                        Whowww = "whois.adamsnames.com";
                        break;
                    case "ge":
                        Whowww = "whois.ripe.net";
                        break;
                    case "gg":
                        Whowww = "whois.gg";
                        break;
                    case "gi":
                        Whowww = "whois2.afilias-grs.net";
                        break;
                    case "gl":
                        Whowww = "whois.ripe.net";
                        break;
                    case "gm":
                        Whowww = "whois.ripe.net";
                        break;
                    case "gov":
                        Whowww = "whois.dotgov.gov";
                        break;
                    
                    case "gr":
                        Whowww = "whois.ripe.net";
                        break;
                    
                    case "gs":
                        Whowww = "whois.nic.gs";
                        break;
                    case "gy":
                        Whowww = "whois.registry.gy";
                        break;
                    case "hk":
                        Whowww = "whois.hkirc.hk";
                        break;
                    case "hm":
                        Whowww = "webhost1.capital.hm";
                        break;
                    case "hn":
                        Whowww = "whois2.afilias-grs.net";
                        break;
                    
                    case "hr":
                        Whowww = "whois.ripe.net";
                        break;
                    case "ht":
                        Whowww = "whois.nic.ht";
                        break;
                    case "hu":
                        Whowww = "whois.nic.hu";
                        break;
                    
                    case "ie":
                        Whowww = "whois.domainregistry.ie";
                        break;
                    case "il":
                        Whowww = "whois.isoc.org.il";
                        break;
                    case "im":
                        Whowww = "whois.nic.im";
                        break;
                    case "in":
                        Whowww = "whois.inregistry.net";
                        break;
                    case "info":
                        Whowww = "whois.afilias.net";
                        break;
                    case "int":
                        Whowww = "whois.iana.org";
                        break;
                    case "io":
                        Whowww = "whois.nic.io";
                        break;
                    case "ir":
                        Whowww = "whois.nic.ir";
                        break;
                    case "is":
                        Whowww = "whois.isnic.is";
                        break;
                    case "it":
                        Whowww = "whois.nic.it";
                        break;
                    case "je":
                        Whowww = "whois.je";
                        break;
                    case "jo":
                        Whowww = "whois.ripe.net";
                        break;
                    case "jobs":
                        Whowww = "jobswhois.verisign-grs.com";
                        break;
                    case "jp":
                        Whowww = "whois.jprs.jp";
                        break;
                    case "ke":
                        Whowww = "whois.kenic.or.ke";
                        break;
                    case "kg":
                        Whowww = "whois.domain.kg";
                        break;
                    case "ki":
                        Whowww = "whois.nic.ki";
                        break;
                    case "kp":
                        Whowww = "whois.kcce.kp";
                        break;
                    case "kr":
                        Whowww = "whois.nic.or.kr";
                        break;
                    case "kz":
                        Whowww = "whois.nic.kz";
                        break;
                    case "la":
                        Whowww = "whois.nic.la";
                        break;
                    case "li":
                        Whowww = "whois.nic.li";
                        break;
                    
                    case "lt":
                        Whowww = "whois.domreg.lt";
                        break;
                    case "lu":
                        Whowww = "whois.dns.lu";
                        break;
                    case "lv":
                        Whowww = "whois.nic.lv";
                        break;
                    case "ly":
                        Whowww = "whois.nic.ly";
                        break;
                    case "ma":
                        Whowww = "whois.iam.net.ma";
                        break;
                    case "mc":
                        Whowww = "whois.ripe.net";
                        break;
                    case "md":
                        Whowww = "whois.nic.md";
                        break;
                    case "me":
                        Whowww = "whois.meregistry.net";
                        break;
                    case "mg":
                        Whowww = "whois.nic.mg";
                        break;
                    case "mk":
                        Whowww = "whois.ripe.net";
                        break;
                    case "mn":
                        Whowww = "whois.nic.mn";
                        break;
                    case "mobi":
                        Whowww = "whois.dotmobiregistry.net";
                        break;
                    case "ms":
                        Whowww = "whois.nic.ms";
                        break;
                    case "mt":
                        Whowww = "whois.ripe.net";
                        break;
                    case "mu":
                        Whowww = "whois.nic.mu";
                        break;
                    case "museum":
                        Whowww = "whois.museum";
                        break;
                    case "mx":
                        Whowww = "whois.nic.mx";
                        break;
                    case "my":
                        Whowww = "whois.mynic.net.my";
                        break;
                    
                    case "na":
                        Whowww = "whois.na-nic.com.na";
                        break;				
                    case "name":
                        Whowww = "whois.nic.name";
                        break;
                    case "net":
                        Whowww = "whois.verisign-grs.com";
                        break;
                    case "nl":
                        Whowww = "whois.domain-registry.nl";
                        break;
                    case "no":
                        Whowww = "whois.norid.no";
                        break;
                    
                    case "nu":
                        Whowww = "whois.nic.nu";
                        break;
                    case "nz":
                        Whowww = "whois.srs.net.nz";
                        break;
                    
                    case "org":
                        Whowww = "whois.publicinterestregistry.net";
                        break;
                    
                    case "pe":
                        Whowww = "kero.yachay.pe";
                        break;
                    
                    case "pl":
                        Whowww = "whois.dns.pl";
                        break;
                    case "pm":
                        Whowww = "whois.nic.pm";
                        break;
                    case "pr":
                        Whowww = "whois.nic.pr";
                        break;
                    case "pro":
                        Whowww = "whois.registrypro.pro";
                        break;
                    
                    case "pt":
                        Whowww = "whois.dns.pt";
                        break;
                    case "re":
                        Whowww = "whois.nic.re";
                        break;
                    case "ro":
                        Whowww = "whois.rotld.ro";
                        break;
                    
                    case "ru":
                        Whowww = "whois.ripn.net";
                        break;
                    
                    case "sa":
                        Whowww = "whois.saudinic.net.sa";
                        break;
                    
                    case "sb":
                        Whowww = "whois.nic.net.sb";
                        break;				
                    
                    case "sc":
                        Whowww = "whois2.afilias-grs.net";
                        break;
                    
                    case "se":
                        Whowww = "whois.iis.se";
                        break;
                    case "sg":
                        Whowww = "whois.nic.net.sg";
                        break;
                    
                    case "sh":
                        Whowww = "whois.nic.sh";
                        break;
                    
                    case "si":
                        Whowww = "whois.arnes.si";
                        break;
                    case "sk":
                        Whowww = "whois.sk-nic.sk";
                        break;
                    case "sm":
                        Whowww = "whois.ripe.net";
                        break;
                    case "sn":
                        Whowww = "whois.nic.sn";
                        break;
                    case "so":
                        Whowww = "whois.nic.so";
                        break;
                    
                    case "st":
                        Whowww = "whois.nic.st";
                        break;
                    case "su":
                        Whowww = "whois.ripn.net";
                        break;
                    
                    case "tc":
                        Whowww = "whois.adamsnames.tc";
                        break;
                    
                    case "tel":
                        Whowww = "whois.nic.tel";
                        break;
                    case "tf":
                        Whowww = "whois.nic.tf";
                        break;
                    
                    case "th":
                        Whowww = "whois.thnic.net";
                        break;
                    
                    case "tk":
                        Whowww = "whois.dot.tk";
                        break;
                    case "tl":
                        Whowww = "whois.nic.tl";
                        break;
                    
                    case "tm":
                        Whowww = "whois.nic.tm";
                        break;				
                    case "tn":
                        Whowww = "whois.ripe.net";
                        break;	
                    
                    case "to":
                        Whowww = "whois.tonic.to";
                        break;
                    
                    case "tr":
                        Whowww = "whois.nic.tr";
                        break;

                    case "travel":
                        Whowww = "whois.nic.travel";
                        break; 
                    case "tv":
                        Whowww = "tvwhois.verisign-grs.com";
                        break;
                    case "tw":
                        Whowww = "whois.twnic.net.tw";
                        break;
                    
                    case "ua":
                        Whowww = "whois.net.ua";
                        break;

                    case "ug":
                        Whowww = "whois.co.ug";
                        break;
                    case "uk":
                        Whowww = "whois.nic.uk";
                        break;

                    case "us":
                        Whowww = "whois.nic.us";
                        break;
                    case "uy":
                        Whowww = "whois.nic.org.uy";
                        break;
                    case "uz":
                        Whowww = "whois.cctld.uz";
                        break;
                    case "va":
                        Whowww = "whois.ripe.net";
                        break;
                    
                    case "vc":
                        Whowww = "whois2.afilias-grs.net";
                        break;
                    
                    case "ve":
                        Whowww = "whois.nic.ve";
                        break;
                    case "vg":
                        Whowww = "whois.adamsnames.tc";
                        break;
                    
                    case "wf":
                        Whowww = "whois.nic.wf";
                        break;
                    
                    case "ws":
                        Whowww = "whois.website.ws";
                        break;
                    
                    case "yt":
                        Whowww = "whois.nic.yt";
                        break;
                    
                    case "yu":
                        Whowww = "whois.ripe.net";
                        break;
                    case "xxx":
                        Whowww = "whois.nic.xxx";
                        break;
                    
                    #endregion topLD	
                    // Any ending not listed above, including "", is queried at whois.ripe.net.
                    default:
                        Whowww = "whois.ripe.net"; //İlı olarak Whois sunucusu bulamazsa ripde bakacak
                        break;
                }
                //Siteye Bağlantı Yar
                TcpClient tcpc = new TcpClient();
                // Port 43 is the standard whois port. Connect resolves the host name and throws if
                // resolution fails or the connection is refused, and the catch turns that into an
                // empty result.
                tcpc.Connect(Whowww, 43);
                //Byte olarak Domaini yolla
                string Domain = domain + Environment.NewLine;
                // Environment.NewLine ends the query, which is "\r\n" on Windows and "\n"
                // elsewhere; the server answers once it reads the line end. ASCII encoding puts
                // '?' in place of each non-ASCII character, so an internationalized name reaches
                // the server changed unless it is already in its ASCII form.
                byte[] bajt = Encoding.ASCII.GetBytes(Domain);
                Stream stream = tcpc.GetStream();
                // Sends the whole query in one write, before any read starts; the server sends
                // nothing until it has the full line.
                stream.Write(bajt, 0, Domain.Length);
                //Cevabı oku ve HTML etiketlerini temizle
                StreamReader sr = new StreamReader(tcpc.GetStream(), Encoding.Default);
                // ReadToEnd returns only once the server closes its side of the connection, so the
                // whole reply is collected in one call and this line holds the thread until then.
                Veri = sr.ReadToEnd();
                // Reached only when connect, write and read have all succeeded; the stream and
                // reader are not used after this point.
                tcpc.Close();
                // Makes HTML-formatted replies read as plain text. A plain-text reply passes
                // through unchanged unless it contains a '<' followed later by a '>'.
                Cvp = HtmlTemizle(Veri);
                
            }
            catch (Exception) //Hata Denetimi
            {
               
            }
            // Either the cleaned reply or the empty string set at the start of the method.
            return Cvp;
        }

        /// <summary>
        /// Returns the raw whois reply, or a message when there is nothing to show. The declared
        /// type is object, although every return is a string, so callers cast or call ToString.
        /// Unlike GetWhois, the name is trimmed outside any try, so a null DomainName throws
        /// NullReferenceException to the caller. Network failures, by contrast, are caught and
        /// reported as text. No HTML is stripped here.
        /// </summary>
        public static object Whois(string DomainName)
        {
            // Set by the switch; because of the default branch it is never empty by the time the
            // connection is opened.
            string foundWhoisServer = string.Empty;
            // Whois server appropriate for domain
            string whoisData_strWhois = string.Empty;
            // The text returned when no reply text arrives. It becomes "No data available" before
            // the try and is replaced by the exception text if the network code fails.
            string whoisdataloc = string.Empty;
            // Only surrounding whitespace is trimmed, here and for the query below.
            string domain = DomainName.Trim();
            {
                // Same extraction as in GetWhois: the part after the last dot, the whole name when
                // there is no dot, and an empty string when the name ends in a dot.
                string[] domainParts = domain.Split('.');
                // Lowering with the invariant culture keeps matching stable under any current
                // culture. Under Turkish culture, ToLower would turn "INFO" into "ınfo" with a
                // dotless i and miss the "info" case, while ToLowerInvariant gives "info".
                string last = domainParts[domainParts.Length - 1];
                //Domain Uzantı işlemleri.
                switch (last.ToLowerInvariant())
                {
                    #region topLD
                    // This table and the one in GetWhois have the same set of keys. An ending
                    // added to only one of them would be sent to the default host by the other
                    // method.
                    case "ad":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "ae":
                        foundWhoisServer = "whois.aeda.net.ae";
                        break;
                    case "aero":
                        foundWhoisServer = "whois.aero";
                        break;
                    case "af":
                        foundWhoisServer = "whois.nic.af";
                        break;
                    case "ag":
                        foundWhoisServer = "whois.nic.ag";
                        break;
                    case "ai":
                        foundWhoisServer = "whois.ai";
                        break;
                    case "al":
                        foundWhoisServer = "whois.ai";
                        break;
                    case "am":
                        foundWhoisServer = "whois.amnic.net";
                        break;
                    case "arpa":
                        foundWhoisServer = "whois.iana.org";
                        break;
                    case "as":
                        foundWhoisServer = "whois.nic.as";
                        break;
                    case "asia":
                        foundWhoisServer = "whois.nic.asia";
                        break;

                    case "at":
                        foundWhoisServer = "whois.nic.at";
                        break;
                    case "au":
                        foundWhoisServer = "whois.ausregistry.net";
                        break;
                    case "az":
                        foundWhoisServer = "whois.ripe.net";
                        break;

                    case "be":
                        foundWhoisServer = "whois.dns.be";
                        break;
                    case "bg":
                        foundWhoisServer = "whois.register.bg";
                        break;
                    case "biz":
                        foundWhoisServer = "whois.biz";
                        break;
                    case "bj":
                        foundWhoisServer = "whois.nic.bj";
                        break;
                    case "bo":
                        foundWhoisServer = "whois.nic.bo";
                        break;
                    case "by":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "bz":
                        foundWhoisServer = "bzwhois.verisign-grs.co";
                        break;

                    case "ca":
                        foundWhoisServer = "whois.cira.ca";
                        break;
                    case "cat":
                        foundWhoisServer = "whois.cat";
                        break;

                    case "cc":
                        foundWhoisServer = "ccwhois.verisign-grs.com";
                        break;
                    case "ch":
                        foundWhoisServer = "whois.nic.ch";
                        break;

                    case "ci":
                        foundWhoisServer = "whois.nic.ci";
                        break;

                    case "ck":
                        foundWhoisServer = "whois.ck-nic.org.ck";
                        break;

                    case "cl":
                        foundWhoisServer = "whois.nic.cl";
                        break;
                    case "cn":
                        foundWhoisServer = "whois.cnnic.net.cn";
                        break;

                    // Because this host differs from the one used for the same ending in GetWhois,
                    // the two methods can return different records for one .com name.
                    case "com":
                        foundWhoisServer = "whois.opensrs.net";
                        break;

                    case "coop":
                        foundWhoisServer = "whois.nic.coop";
                        break;
                    case "cx":
                        foundWhoisServer = "whois.nic.cx";
                        break;
                    case "cy":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "cz":
                        foundWhoisServer = "whois.nic.cz";
                        break;
                    case "de":
                        foundWhoisServer = "whois.denic.de";
                        break;
                    case "dk":
                        foundWhoisServer = "whois.dk-hostmaster.dk";
                        break;
                    case "dm":
                        foundWhoisServer = "whois.nic.dm";
                        break;
                    case "do":
                        foundWhoisServer = "ns.nic.do";
                        break;

                    case "ec":
                        foundWhoisServer = "whois.nic.ec";
                        break;

                    case "edu":
                        foundWhoisServer = "whois.educause.edu";
                        break;

                    case "ee":
                        foundWhoisServer = "whois.eenet.ee";
                        break;
                    case "eg":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "es":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "eu":
                        foundWhoisServer = "whois.eu";
                        break;

                    case "fi":
                        foundWhoisServer = "whois.ficora.fi";
                        break;
                    case "fo":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "fr":
                        foundWhoisServer = "whois.nic.fr";
                        break;

                    case "ga":
                        foundWhoisServer = "whois.ripe.net";
                        break;

                    case "gb":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "gd":
                        foundWhoisServer = "whois.adamsnames.com";
                        break;
                    case "ge":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "gg":
                        foundWhoisServer = "whois.gg";
                        break;
                    case "gi":
                        foundWhoisServer = "whois2.afilias-grs.net";
                        break;
                    case "gl":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "gm":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "gov":
                        foundWhoisServer = "whois.dotgov.gov";
                        break;

                    case "gr":
                        foundWhoisServer = "whois.ripe.net";
                        break;

                    case "gs":
                        foundWhoisServer = "whois.nic.gs";
                        break;
                    case "gy":
                        foundWhoisServer = "whois.registry.gy";
                        break;
                    case "hk":
                        foundWhoisServer = "whois.hkirc.hk";
                        break;
                    case "hm":
                        foundWhoisServer = "webhost1.capital.hm";
                        break;
                    case "hn":
                        foundWhoisServer = "whois2.afilias-grs.net";
                        break;

                    case "hr":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "ht":
                        foundWhoisServer = "whois.nic.ht";
                        break;
                    case "hu":
                        foundWhoisServer = "whois.nic.hu";
                        break;

                    case "ie":
                        foundWhoisServer = "whois.domainregistry.ie";
                        break;
                    case "il":
                        foundWhoisServer = "whois.isoc.org.il";
                        break;
                    case "im":
                        foundWhoisServer = "whois.nic.im";
                        break;
                    case "in":
                        foundWhoisServer = "whois.inregistry.net";
                        break;
                    case "info":
                        foundWhoisServer = "whois.afilias.net";
                        break;
                    case "int":
                        foundWhoisServer = "whois.iana.org";
                        break;
                    case "io":
                        foundWhoisServer = "whois.nic.io";
                        break;
                    case "ir":
                        foundWhoisServer = "whois.nic.ir";
                        break;
                    case "is":
                        foundWhoisServer = "whois.isnic.is";
                        break;
                    case "it":
                        foundWhoisServer = "whois.nic.it";
                        break;
                    case "je":
                        foundWhoisServer = "whois.je";
                        break;
                    case "jo":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "jobs":
                        foundWhoisServer = "jobswhois.verisign-grs.com";
                        break;
                    case "jp":
                        foundWhoisServer = "whois.jprs.jp";
                        break;
                    case "ke":
                        foundWhoisServer = "whois.kenic.or.ke";
                        break;
                    case "kg":
                        foundWhoisServer = "whois.domain.kg";
                        break;
                    case "ki":
                        foundWhoisServer = "whois.nic.ki";
                        break;
                    case "kp":
                        foundWhoisServer = "whois.kcce.kp";
                        break;
                    case "kr":
                        foundWhoisServer = "whois.nic.or.kr";
                        break;
                    case "kz":
                        foundWhoisServer = "whois.nic.kz";
                        break;
                    case "la":
                        foundWhoisServer = "whois.nic.la";
                        break;
                    case "li":
                        foundWhoisServer = "whois.nic.li";
                        break;

                    case "lt":
                        foundWhoisServer = "whois.domreg.lt";
                        break;
                    case "lu":
                        foundWhoisServer = "whois.dns.lu";
                        break;
                    case "lv":
                        foundWhoisServer = "whois.nic.lv";
                        break;
                    case "ly":
                        foundWhoisServer = "whois.nic.ly";
                        break;
                    case "ma":
                        foundWhoisServer = "whois.iam.net.ma";
                        break;
                    case "mc":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "md":
                        foundWhoisServer = "whois.nic.md";
                        break;
                    case "me":
                        foundWhoisServer = "whois.meregistry.net";
                        break;
                    case "mg":
                        foundWhoisServer = "whois.nic.mg";
                        break;
                    case "mk":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "mn":
                        foundWhoisServer = "whois.nic.mn";
                        break;
                    case "mobi":
                        foundWhoisServer = "whois.dotmobiregistry.net";
                        break;
                    case "ms":
                        foundWhoisServer = "whois.nic.ms";
                        break;
                    case "mt":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "mu":
                        foundWhoisServer = "whois.nic.mu";
                        break;
                    case "museum":
                        foundWhoisServer = "whois.museum";
                        break;
                    case "mx":
                        foundWhoisServer = "whois.nic.mx";
                        break;
                    case "my":
                        foundWhoisServer = "whois.mynic.net.my";
                        break;

                    case "na":
                        foundWhoisServer = "whois.na-nic.com.na";
                        break;				
                    case "name":
                        foundWhoisServer = "whois.nic.name";
                        break;
                    case "net":
                        foundWhoisServer = "whois.verisign-grs.com";
                        break;
                    case "nl":
                        foundWhoisServer = "whois.domain-registry.nl";
                        break;
                    case "no":
                        foundWhoisServer = "whois.norid.no";
                        break;

                    case "nu":
                        foundWhoisServer = "whois.nic.nu";
                        break;
                    case "nz":
                        foundWhoisServer = "whois.srs.net.nz";
                        break;

                    case "org":
                        foundWhoisServer = "whois.publicinterestregistry.net";
                        break;

                    case "pe":
                        foundWhoisServer = "kero.yachay.pe";
                        break;

                    case "pl":
                        foundWhoisServer = "whois.dns.pl";
                        break;
                    case "pm":
                        foundWhoisServer = "whois.nic.pm";
                        break;
                    case "pr":
                        foundWhoisServer = "whois.nic.pr";
                        break;
                    case "pro":
                        foundWhoisServer = "whois.registrypro.pro";
                        break;

                    case "pt":
                        foundWhoisServer = "whois.dns.pt";
                        break;
                    case "re":
                        foundWhoisServer = "whois.nic.re";
                        break;
                    case "ro":
                        foundWhoisServer = "whois.rotld.ro";
                        break;

                    case "ru":
                        foundWhoisServer = "whois.ripn.net";
                        break;

                    case "sa":
                        foundWhoisServer = "whois.saudinic.net.sa";
                        break;

                    case "sb":
                        foundWhoisServer = "whois.nic.net.sb";
                        break;				

                    case "sc":
                        foundWhoisServer = "whois2.afilias-grs.net";
                        break;

                    case "se":
                        foundWhoisServer = "whois.iis.se";
                        break;
                    case "sg":
                        foundWhoisServer = "whois.nic.net.sg";
                        break;

                    case "sh":
                        foundWhoisServer = "whois.nic.sh";
                        break;

                    case "si":
                        foundWhoisServer = "whois.arnes.si";
                        break;
                    case "sk":
                        foundWhoisServer = "whois.sk-nic.sk";
                        break;
                    case "sm":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "sn":
                        foundWhoisServer = "whois.nic.sn";
                        break;
                    case "so":
                        foundWhoisServer = "whois.nic.so";
                        break;

                    case "st":
                        foundWhoisServer = "whois.nic.st";
                        break;
                    case "su":
                        foundWhoisServer = "whois.ripn.net";
                        break;

                    case "tc":
                        foundWhoisServer = "whois.adamsnames.tc";
                        break;

                    case "tel":
                        foundWhoisServer = "whois.nic.tel";
                        break;
                    case "tf":
                        foundWhoisServer = "whois.nic.tf";
                        break;

                    case "th":
                        foundWhoisServer = "whois.thnic.net";
                        break;

                    case "tk":
                        foundWhoisServer = "whois.dot.tk";
                        break;
                    case "tl":
                        foundWhoisServer = "whois.nic.tl";
                        break;

                    case "tm":
                        foundWhoisServer = "whois.nic.tm";
                        break;				
                    case "tn":
                        foundWhoisServer = "whois.ripe.net";
                        break;	

                    case "to":
                        foundWhoisServer = "whois.tonic.to";
                        break;

                    case "tr":
                        foundWhoisServer = "whois.nic.tr";
                        break;

                    case "travel":
                        foundWhoisServer = "whois.nic.travel";
                        break; 
                    case "tv":
                        foundWhoisServer = "tvwhois.verisign-grs.com";
                        break;
                    case "tw":
                        foundWhoisServer = "whois.twnic.net.tw";
                        break;

                    case "ua":
                        foundWhoisServer = "whois.net.ua";
                        break;

                    case "ug":
                        foundWhoisServer = "whois.co.ug";
                        break;
                    case "uk":
                        foundWhoisServer = "whois.nic.uk";
                        break;

                    case "us":
                        foundWhoisServer = "whois.nic.us";
                        break;
                    case "uy":
                        foundWhoisServer = "whois.nic.org.uy";
                        break;
                    case "uz":
                        foundWhoisServer = "whois.cctld.uz";
                        break;
                    case "va":
                        foundWhoisServer = "whois.ripe.net";
                        break;

                    case "vc":
                        foundWhoisServer = "whois2.afilias-grs.net";
                        break;

                    case "ve":
                        foundWhoisServer = "whois.nic.ve";
                        break;
                    case "vg":
                        foundWhoisServer = "whois.adamsnames.tc";
                        break;

                    case "wf":
                        foundWhoisServer = "whois.nic.wf";
                        break;

                    case "ws":
                        foundWhoisServer = "whois.website.ws";
                        break;

                    case "yt":
                        foundWhoisServer = "whois.nic.yt";
                        break;

                    case "yu":
                        foundWhoisServer = "whois.ripe.net";
                        break;
                    case "xxx":
                        foundWhoisServer = "whois.nic.xxx";
                        break;

                    #endregion topLD	
                    // Unlisted endings and the empty key go to whois.ripe.net.
                    default:
                        foundWhoisServer = "whois.ripe.net"; //İlı olarak Whois sunucusu bulamazsa ripde bakacak
                        break;
                }
            }

            // Set before the try, so that a run with no exception but an empty or whitespace-only
            // reply still returns this text.
            whoisdataloc = "No data available";
            // Network buffer
            StringBuilder data = new StringBuilder();
            // The TcpClient constructor connects at once and throws if the host cannot be resolved
            // or reached. That failure, like any read or write error, lands in the catch below
            // rather than reaching the caller.
            try
            {
                // The whois server is asked whether or not the domain itself resolves, so an
                // unregistered name gets the server's own reply.
                // Create socket and connect
                using (var sck = new TcpClient(foundWhoisServer, 43))
                {
                    // The using blocks dispose of the stream and the client even when a read
                    // throws, so the socket is released before the catch runs. The query is built
                    // with "\r\n" directly, so the line end does not depend on the platform.
                    using (var ns = sck.GetStream())
                    {
                        // Send whois query for domain
                        byte[] query = Encoding.ASCII.GetBytes(String.Format("{0}\r\n", domain));

                        // Write query
                        ns.Write(query, 0, query.Length);

                        // Read response data to data buffer
                        byte[] buff = new byte[1024];
                        // Holds the count of bytes actually received by each read, which may be
                        // less than the 1024-byte buffer; only that many bytes are decoded.
                        int n;
                        // Read returns 0 only once the server has closed the connection, so the
                        // loop gathers the whole reply and waits between chunks while the server
                        // is still sending. A 2500-byte reply needs at least three reads, for
                        // example 1024, 1024 and 452 bytes.
                        while ((n = ns.Read(buff, 0, buff.Length)) != 0)
                        {
                            // Each chunk is decoded on its own using ASCII. Because ASCII maps one
                            // byte to one character, no character is split across chunks, but any
                            // byte above 127 comes out as '?'.
                            data.Append(Encoding.ASCII.GetString(buff, 0, n));
                        }
                    }
                    sck.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept. If some data had already arrived before the
                // failure, that partial text is returned instead of this message, because the
                // check below prefers any non-blank data.
                whoisdataloc = String.Format("Network error : {0}", ex.Message);
            }

            // Converted after the try, so the success path and the failure path both reach the
            // same choice below. Non-blank data always wins, and otherwise the fallback message is
            // returned.
            whoisData_strWhois = data.ToString();

            // Return found whois data
            if (!String.IsNullOrWhiteSpace(whoisData_strWhois))
                return whoisData_strWhois;
            else
                return whoisdataloc;
        }
    }
}
