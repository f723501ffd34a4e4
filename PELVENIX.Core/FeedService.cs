/*
 * Downloads an Atom feed that carries CAP 1.2 alert fields and turns it into display-ready
 * notifications. GetNotifications fetches the text, parses it into an XDocument, and passes it to
 * getFeedQuery. That method builds a lazy LINQ projection into Feed and Entry objects.
 * parseFeedXml then walks that projection and builds one Notification per entry that has a
 * summary, formatting its effective and expiry times as text. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace PELVENIX.Core
{
    public class FeedService : IFeedService
    {
        public List<Notification> GetNotifications(string feedUrl)
        {
            using var wc = new WebClient();
            wc.Headers["User-Agent"] = "Lakeside Borough Mozilla/5.0 (Windows NT 6.1) AppleWebKit/535.1 (KHTML, like Gecko) Chrome/14.0.835.202 Safari/535.1";
            wc.Headers["Accept"] = "text/html,application/atom+xml,application/xml;q=0.9,*/*;q=0.8";
            string xmlFeedString = wc.DownloadString(feedUrl);
            // DTDs are skipped and no resolver is set, so a DOCTYPE in the feed neither fails the
            // load nor fetches external content.
            var readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
            XDocument feedDocument;
            using (var reader = XmlReader.Create(new StringReader(xmlFeedString), readerSettings))
            {
                feedDocument = XDocument.Load(reader);
            }
            // The query is deferred; it only runs when parseFeedXml enumerates it, against the
            // already loaded document.
            var feeds = getFeedQuery(feedDocument);
            return parseFeedXml(feeds);
        }

        List<Notification> parseFeedXml(IEnumerable<Feed> feeds)
        {
            var notifications = new List<Notification>();
            foreach (var feed in feeds)
            {
                foreach (var entry in feed.Entries)
                {
                    // A missing summary element was mapped to "", so such entries are dropped
                    // here.
                    if (entry.Summary != "")
                    {
                        // The greedy ".*" makes the match start after the last "by ", so "Flood
                        // Warning issued by North Station" gives "North Station"; a title without
                        // "by " gives "".
                        string name = GetStringByRegex(entry.Title, ".*by (?<Result>.*?)$");
                        // An entry with no cap:effective holds "", and parsing that throws
                        // FormatException, which ends the whole call.
                        var issuedDate = DateTime.Parse(entry.Effective);
                        // "EST" is copied as literal text and the time is not converted; an
                        // example result is "March 05 at 02:30PM EST", with the month name from
                        // the current culture.
                        var issuedAt = string.Format("{0:MMMM dd}", issuedDate) + " at " + string.Format("{0:hh:mmtt EST}", issuedDate);
                        var expiringDate = DateTime.Parse(entry.Expires);
                        var expiringAt = string.Format("{0:MMMM dd}", expiringDate) + " at " + string.Format("{0:hh:mmtt EST}", expiringDate);
                        notifications.Add(new Notification { stationName = name, alertMsg = entry.Alert, issued = issuedAt, expiring = expiringAt, affectedAreas = entry.AffectedAreas, summary = entry.Summary });
                    }
                }
            }
            return notifications;
        }

        /// <summary>
        /// Returns the "Result" named group of the first match, or "" when the pattern does not
        /// match.
        /// </summary>
        string GetStringByRegex(string str, string regexPattern)
        {
            Match m = Regex.Match(str, regexPattern);
            if (m.Success)
            {
                return m.Groups["Result"].Value;
            }
            return "";
        }

        #region Private Methods

        /// <summary>
        /// Each field reads one direct child of the entry, title and summary from the Atom
        /// namespace and the rest from CAP; an absent element becomes "" instead of null.
        /// </summary>
        IEnumerable<Feed> getFeedQuery(XDocument xdoc)
        {

            XNamespace atom = XNamespace.Get("http://www.w3.org/2005/Atom");
            XNamespace cap = XNamespace.Get("urn:oasis:names:tc:emergency:cap:1.2");

            return from feed in xdoc.Descendants(atom + "feed")
                   select new Feed
                   {
                       Entries = from entry in feed.Descendants(atom + "entry")
                                 select new Entry
                                 {
                                     Title = entry.Element(atom + "title") != null ? entry.Element(atom + "title").Value : "",
                                     Summary = entry.Element(atom + "summary") != null ? entry.Element(atom + "summary").Value : "",
                                     Alert = entry.Element(cap + "event") != null ? entry.Element(cap + "event").Value : "",
                                     Severity = entry.Element(cap + "severity") != null ? entry.Element(cap + "severity").Value : "",
                                     Effective = entry.Element(cap + "effective") != null ? entry.Element(cap + "effective").Value : "",
                                     Expires = entry.Element(cap + "expires") != null ? entry.Element(cap + "expires").Value : "",
                                     AffectedAreas = entry.Element(cap + "areaDesc")!=null?entry.Element(cap + "areaDesc").Value:""
                                 }
                   };
        }

        #endregion
    }

    /// <summary>
    /// Holds preformatted strings for display; issued and expiring already contain the "at" text
    /// built in parseFeedXml.
    /// </summary>
    public class Notification
    {
        public string stationName { get; set; }
        public string alertMsg { get; set; }
        public string issued { get; set; }
        public string expiring { get; set; }
        public string affectedAreas { get; set; }
        public string summary { get; set; }
    }

    #region Feed Classes

    public class Feed
    {
        public IEnumerable<Entry> Entries { get; set; }
    }

    /// <summary>
    /// Raw element text as read from the feed, with no parsing.
    /// </summary>
    public class Entry
    {
        public string Title { get; set; }
        public string Summary { get; set; }
        public string Alert { get; set; }
        public string Severity { get; set; }
        public string Effective { get; set; }
        public string Expires { get; set; }
        public string AffectedAreas { get; set; }
    }
    #endregion
}
