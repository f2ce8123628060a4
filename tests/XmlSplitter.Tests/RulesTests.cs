/*
 * Unit tests for the text rules the splitter relies on: exact start-tag matching, removal of
 * ignored elements across read blocks, choice of a free file name, and in-place update of saved
 * splitter settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using XmlSplitter.Utils;
using XmlSplitter.XmlSplitters;

namespace XmlSplitter.Tests
{
    public class RulesTests
    {
        [Fact]
        public void StartTagMatchesExactNameOnly()
        {
            Assert.Equal(-1, TagsFunc.GetStartTagIndex("<Parcels></Parcels>", "Parcel"));
            // <Parcels at 0 is rejected because 's' follows the name. The next <Parcel, at 9, is
            // followed by a space and is accepted.
            Assert.Equal(9, TagsFunc.GetStartTagIndex("<Parcels><Parcel A=\"1\">", "Parcel"));
            // The closing tag at 0 does not contain <Parcel. The empty element at 10 is accepted
            // because '/' follows the name.
            Assert.Equal(10, TagsFunc.GetStartTagIndex("</Parcel> <Parcel/>", "Parcel"));
            Assert.Equal(-1, TagsFunc.GetStartTagIndex("</Parcel>", "Parcel"));
        }

        [Fact]
        public void ClearIgnoreTagsCarriesAnOpenTagIntoTheNextBlock()
        {
            var ignoreTags = new List<string> { "Bounds", "Zones" };
            var closeIgnoreTag = string.Empty;

            // Bounds is handled first: its end tag is missing, so everything from <Bounds> on is
            // dropped and Bounds is remembered. Zones is handled next, and <Zones/> is cut as an
            // empty element.
            Assert.Equal("<a><Parcel/><b>", TagsFunc.ClearIgnoreTags("<a><Parcel/><Zones/><b><Bounds><Bound>", ignoreTags, ref closeIgnoreTag));
            Assert.Equal("Bounds", closeIgnoreTag);

            // The remembered tag causes all text up to its end tag to be skipped, and then the
            // carried tag is cleared.
            Assert.Equal("</b></a>", TagsFunc.ClearIgnoreTags("</Bound></Bounds></b></a>", ignoreTags, ref closeIgnoreTag));
            Assert.Equal(string.Empty, closeIgnoreTag);
        }

        [Fact]
        public void UnicFileNameAddsAFreeNumber()
        {
            var dir = Path.Combine(Path.GetTempPath(), "XmlSplitterTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, "a.xml");

            Assert.Equal(path, FileUtils.GetUnicFileName(path));
            File.WriteAllText(path, "");
            File.WriteAllText(Path.Combine(dir, "a (1).xml"), "");
            Assert.Equal(Path.Combine(dir, "a (2).xml"), FileUtils.GetUnicFileName(path));

            Directory.Delete(dir, true);
        }

        [Fact]
        public void AttachUpdatesTheExistingEntryInPlace()
        {
            var list = new SplitterSettingsList();
            var first = new SplitterSettings("Участок", "КПТ");
            list.Attach(first);
            list.Attach(new SplitterSettings("Участок", "КПТ ЕГРН"));

            // This has the same splitter and type name as first, so the test expects first to be
            // updated in place rather than a third entry being added.
            list.Attach(new SplitterSettings("Участок", "КПТ") { ToDevide = true, CountPerFile = 3 });

            Assert.Equal(2, list.List.Count);
            Assert.Same(first, list.List[0]);
            Assert.True(first.ToDevide);
            Assert.Equal(3, first.CountPerFile);
        }
    }
}
