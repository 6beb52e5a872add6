/*
 * Checks several Bratadex utilities: serialization round trips, hex conversion, data masking, the
 * bulk-adding observable collection, the year list, and which exception messages ErrorHelper lets
 * through.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using Peldevio.Bratadex.Collections;
using Peldevio.Bratadex.Common;
using Peldevio.Bratadex.Utilities;
using Xunit;

namespace Peldevio.Tests.Bratadex
{
    public class SerializationUtilitiesTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public DateTime When { get; set; }
            public List<string> Tags { get; set; }
        }

        [Fact]
        public void JsonObjectSurvivesRoundTrip()
        {
            // The name mixes Czech letters and an en dash so that any loss in text encoding shows
            // up.
            var item = new Item { Name = "Řidič – 24/7", Count = 3, When = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc), Tags = new List<string> { "a", "b" } };

            var back = SerializationUtilities.Deserialize<Item>(SerializationUtilities.Serialize(item));

            Assert.Equal(item.Name, back.Name);
            Assert.Equal(item.Count, back.Count);
            // The time may come back as local time, so it is converted to UTC before comparing;
            // the instant itself must survive.
            Assert.Equal(item.When, back.When.ToUniversalTime());
            Assert.Equal(item.Tags, back.Tags);
        }

        [Fact]
        public void XElementSurvivesRoundTrip()
        {
            var xml = new XElement("route", new XAttribute("id", "7"), new XElement("stop", "Plzeň"), new XElement("stop", "Brno"));

            var back = SerializationUtilities.Deserialize<XElement>(SerializationUtilities.Serialize(xml));

            // DeepEquals compares names, attributes and child elements. When it fails, the message
            // shows what came back.
            Assert.True(XNode.DeepEquals(xml, back), back?.ToString());
        }

        [Fact]
        public void NullBytesGiveNullXElement()
        {
            Assert.Null(SerializationUtilities.Deserialize<XElement>(null));
        }
    }

    public class StringUtilitiesTests
    {
        [Fact]
        public void HexConvertsBothWays()
        {
            var bytes = new byte[] { 0x00, 0x0F, 0xF0, 0xFF, 0x3C };

            // Each byte becomes two uppercase digits with its leading zero kept, so 0x0F gives 0F.
            // Parsing accepts either case.
            Assert.Equal("000FF0FF3C", StringUtilities.ByteArrayToHexString(bytes));
            Assert.Equal(bytes, StringUtilities.HexStringToByteArray("000FF0FF3C"));
            Assert.Equal(bytes, StringUtilities.HexStringToByteArray("000ff0ff3c"));
        }

        [Fact]
        public void EmptyOrNullBytesGiveNullHex()
        {
            Assert.Null(StringUtilities.ByteArrayToHexString(null));
            // An empty array gives null, not an empty string.
            Assert.Null(StringUtilities.ByteArrayToHexString(new byte[0]));
        }

        [Theory]
        [InlineData(null, null, null, null)]
        [InlineData("", null, null, "")]
        [InlineData("7", null, null, "X")]
        [InlineData("12345", 9, 2, "12345")]          // start past the end: unchanged
        [InlineData("123456789", 2, 3, "1XXX56789")]  // 1-based start and length
        [InlineData("123456789", 8, 5, "1234567XX")]  // length cut at the end
        [InlineData("111222333", 2, 2, "1XX222333")]  // only the chosen span, not its repeats
        [InlineData("123456789", 3, null, "123XXX789")] // no length: default mask
        [InlineData("abcd", null, null, "aXXd")]      // shorter than 6
        [InlineData("abcdef", null, null, "abXXef")]  // 6 to 7
        [InlineData("abcdefgh", null, null, "abcXXfgh")] // 8 and more
        public void ApplyDataMaskMasksTheRightPart(string value, int? start, int? length, string expected)
        {
            // Without start and length, the mask keeps one character at each end below six
            // characters (abcd to aXXd), two for six or seven, and three from eight on, masking
            // the middle; a single character is masked whole.
            Assert.Equal(expected, StringUtilities.ApplyDataMask(value, start, length));
        }
    }

    public class CollectionTests
    {
        private static List<NotifyCollectionChangedAction> Watch(TrulyObservableCollection<int> collection)
        {
            var actions = new List<NotifyCollectionChangedAction>();
            collection.CollectionChanged += (s, e) => actions.Add(e.Action);
            return actions;
        }

        [Fact]
        public void BulkAddRaisesOneReset()
        {
            var collection = new TrulyObservableCollection<int> { 1 };
            var actions = Watch(collection);

            // Three items added in bulk raise a single Reset instead of three Add notifications; a
            // later single Add notifies as usual.
            collection.AddRange(new[] { 2, 3, 4 });

            Assert.Equal(NotifyCollectionChangedAction.Reset, Assert.Single(actions));
            Assert.Equal(new[] { 1, 2, 3, 4 }, collection);

            collection.Add(5);
            Assert.Equal(NotifyCollectionChangedAction.Add, actions.Last());
        }

        [Fact]
        public void EmptyBulkAddRaisesNothing()
        {
            var collection = new TrulyObservableCollection<int>();
            var actions = Watch(collection);

            collection.AddRange(new int[0]);

            // An empty range changes nothing, so no Reset is raised either.
            Assert.Empty(actions);
        }

        [Theory]
        [InlineData(-5, 10, 16)]
        [InlineData(0, 0, 1)]
        [InlineData(1, -1, 0)]
        public void YearCollectionSpansTheRange(int before, int after, int count)
        {
            var years = new YearCollection(before, after);
            var year = DateTime.Today.Year;

            // Keys run from this year plus before to this year plus after, inclusive. So -5 and 10
            // give 16 years, 0 and 0 give one, and 1 and -1 give none; each value is the key as
            // text.
            Assert.Equal(Enumerable.Range(year + before, count), years.Select(p => p.Key));
            Assert.All(years, p => Assert.Equal(p.Key.ToString(), p.Value));
        }

        [Fact]
        public void DefaultYearCollectionIsFiveBackTenAhead()
        {
            var year = DateTime.Today.Year;
            // The parameterless constructor gives the same years as before -5 and after 10.
            Assert.Equal(Enumerable.Range(year - 5, 16), new YearCollection().Select(p => p.Key));
        }
    }

    public class ErrorHelperTests
    {
        [Theory]
        [InlineData("#EXPOSE_ERROR#The route has no stops.", "The route has no stops.")]
        [InlineData("Timeout expired on server 10.0.0.5", "An error has occured")]
        [InlineData("Failed: #EXPOSE_ERROR#mid-message", "An error has occured")]
        public void GetErrorExposesOnlyMarkedMessages(string message, string expected)
        {
            // Only a message that starts with #EXPOSE_ERROR# is passed on, without the marker. A
            // marker further in, or an unmarked message such as one naming a server address, gives
            // the generic text.
            Assert.Equal(expected, ErrorHelper.GetError(new Exception(message)));
        }

        [Theory]
        [InlineData("#EXPOSE_ERROR#outer", "inner secret", "An error has occured")]
        [InlineData("outer", "#EXPOSE_ERROR#inner shown", "inner shown")]
        public void GetErrorUsesInnermostException(string outer, string inner, string expected)
        {
            var ex = new InvalidOperationException(outer, new Exception("middle", new Exception(inner)));
            // The innermost exception decides: a marked outer message is hidden when the innermost
            // is unmarked, and the middle one is never looked at.
            Assert.Equal(expected, ErrorHelper.GetError(ex));
        }
    }
}
