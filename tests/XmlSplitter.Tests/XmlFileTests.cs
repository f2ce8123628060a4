/*
 * Integration tests that write small KPT-style and ЕГРН-style XML files into a temporary
 * directory, open them as XmlFile, and check the detected TypeName and per-section record counts
 * in SplitTasks. Split tests pick a task, get ignore tags from ProcessSplitDialog.GetIgnoreTags,
 * which depends on the static saved settings, run SplitBySplitter, and reload the written files
 * with XDocument to count elements. Each test starts with an empty settings list and its own
 * directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;
using XmlSplitter.Code;
using XmlSplitter.GUI;
using XmlSplitter.Static;
using XmlSplitter.XmlSplitters;

namespace XmlSplitter.Tests
{
    public class XmlFileTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID directory and
        /// tests never share output files. Dispose removes the whole tree.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), "XmlSplitterTests", Guid.NewGuid().ToString("N"));

        public XmlFileTests()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "out"));
            // SplitterSettingsList is static. Resetting it here keeps settings attached in one
            // test from changing GetIgnoreTags in another.
            StaticVars.SplitterSettingsList = new SplitterSettingsList();
        }

        public void Dispose()
        {
            Directory.Delete(_Dir, true);
        }

        private string Write(string a_Name, string a_Text)
        {
            var path = Path.Combine(_Dir, a_Name);
            File.WriteAllText(path, a_Text);
            return path;
        }

        /// <summary>
        /// КПТ: 7 участков со своими EntitySpatial (последний длиннее блока чтения), граница квартала и 2 границы
        /// </summary>
        private string WriteKpt()
        {
            // 'ж' takes two bytes in UTF-8, so the seventh Note is 3000 bytes of text.
            var parcels = string.Concat(Enumerable.Range(1, 7).Select(i =>
                $"\n   <Parcel CadastralNumber=\"1:1:1:{i}\"><Note>{new string('ж', i == 7 ? 1500 : 10)}</Note>" +
                "<EntitySpatial><SpelementUnit X=\"1\"/></EntitySpatial></Parcel>"));
            // This file carries an xml-stylesheet instruction. The ЕГРН and unknown samples have
            // none and are told apart by root element alone.
            return Write("kpt.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<?xml-stylesheet type=\"text/xsl\" href=\"https://portal.rosreestr.ru/xsl/GKN/KPT/10/common.xsl\"?>\n" +
                "<KPT><CadastralBlocks><CadastralBlock CadastralNumber=\"1:1:1\">\n" +
                $"  <Parcels>{parcels}\n  </Parcels>\n" +
                "  <SpatialData><EntitySpatial EntNum=\"q\"><SpelementUnit X=\"2\"/></EntitySpatial></SpatialData>\n" +
                "  <Bounds><Bound><EntitySpatial/></Bound><Bound><EntitySpatial/></Bound></Bounds>\n" +
                "</CadastralBlock></CadastralBlocks></KPT>\n");
        }

        /// <summary>
        /// Single throws when no task or several tasks have this ParentTag, so a missing section
        /// fails the test at this point.
        /// </summary>
        private static SplitTask Task(XmlFile a_File, string a_ParentTag)
        {
            return a_File.SplitTasks.Single(x => x.Splitter.ParentTag == a_ParentTag);
        }

        [Fact]
        public void DetectsTypeByStylesheetOrRootElement()
        {
            Assert.Equal("КПТ", new XmlFile(WriteKpt()).TypeName);

            var egrn = new XmlFile(Write("egrn.xml", "<?xml version=\"1.0\"?>\n<extract_cadastral_plan_territory>" +
                "<land_records><land_record><n/></land_record></land_records></extract_cadastral_plan_territory>"));
            Assert.Equal("КПТ ЕГРН", egrn.TypeName);
            // A type detected from the root element alone still gets its split tasks. One
            // land_record gives an AllCount of 1.
            Assert.Equal(1, Task(egrn, "land_records").AllCount);

            var unknown = new XmlFile(Write("other.xml", "<?xml version=\"1.0\"?>\n<root><Parcels><Parcel/></Parcels></root>"));
            Assert.Equal("Не определено", unknown.TypeName);
            // Parcels is present, yet the undetected type yields no split tasks at all.
            Assert.Empty(unknown.SplitTasks);
        }

        [Fact]
        public void CountsRecordsOfEachKindInsideItsSection()
        {
            var file = new XmlFile(WriteKpt());

            // The test fixes both which sections are found and the order they come in.
            Assert.Equal(new[] { "Parcels", "SpatialData", "Bounds" }, file.SplitTasks.Select(x => x.Splitter.ParentTag));
            Assert.Equal(7, Task(file, "Parcels").AllCount);
            // Вложенные в участки и границы EntitySpatial не считаются границей квартала
            Assert.Equal(1, Task(file, "SpatialData").AllCount);
            Assert.Equal(2, Task(file, "Bounds").AllCount);
        }

        [Fact]
        public void SplitNotDividedWritesOneFileWithoutIgnoredSections()
        {
            var file = new XmlFile(WriteKpt());
            var task = Task(file, "Parcels");

            // With no saved settings, the ignore tags leave SpatialData and Bounds out of the
            // output, as the asserts below check.
            Assert.True(file.SplitBySplitter(Path.Combine(_Dir, "out"), task, ProcessSplitDialog.GetIgnoreTags(task, file.SplitTasks, file.TypeName)));

            // When not divided, one file is written, named from the source name plus the
            // ParentTag.
            Assert.Equal(new[] { "kpt_Parcels.xml" }, Directory.GetFiles(Path.Combine(_Dir, "out")).Select(Path.GetFileName));
            var doc = XDocument.Load(Path.Combine(_Dir, "out", "kpt_Parcels.xml"));
            Assert.Equal("KPT", doc.Root.Name.LocalName);
            Assert.Equal(7, doc.Descendants("Parcel").Count());
            // The last Note arrives whole at 1500 characters, so a record cut by a block boundary
            // is joined back together.
            Assert.Equal(1500, doc.Descendants("Note").Last().Value.Length);
            Assert.Empty(doc.Descendants("SpatialData"));
            Assert.Empty(doc.Descendants("Bounds"));
            // The enclosing CadastralBlock is written once, around all the parcels.
            Assert.Single(doc.Descendants("CadastralBlock"));
        }

        [Fact]
        public void SplitEndsWhenOnlyWhitespaceFollowsTheLastRecord()
        {
            // Игнорируемый раздел после последнего участка не закрыт в блоке: после участка остаётся только перевод строки
            var file = new XmlFile(Write("tail.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<?xml-stylesheet type=\"text/xsl\" href=\"https://portal.rosreestr.ru/xsl/GKN/KPT/10/common.xsl\"?>\n" +
                $"<KPT><Parcels>\n<Parcel>1</Parcel>\n<Bounds><Bound>{new string('ж', 1500)}</Bound></Bounds>\n</Parcels></KPT>\n"));
            var task = Task(file, "Parcels");
            // The split runs on a background thread with a 10-second Join, so a split that never
            // ends fails the test instead of hanging the run. Background status lets the process
            // exit anyway.
            var result = false;
            var thread = new Thread(() => result = file.SplitBySplitter(Path.Combine(_Dir, "out"), task, ProcessSplitDialog.GetIgnoreTags(task, file.SplitTasks, file.TypeName))) { IsBackground = true };
            thread.Start();

            Assert.True(thread.Join(10000) && result);
            // Only the one Parcel is written. The 1500-character Bound inside the ignored Bounds
            // section is dropped.
            Assert.Single(XDocument.Load(Path.Combine(_Dir, "out", "tail_Parcels.xml")).Descendants("Parcel"));
        }

        [Fact]
        public void SplitDividedWritesNumberedParts()
        {
            var file = new XmlFile(WriteKpt());
            var task = Task(file, "Parcels");
            task.ToDevide = true;
            task.CountPerFile = 3;

            Assert.True(file.SplitBySplitter(Path.Combine(_Dir, "out"), task, ProcessSplitDialog.GetIgnoreTags(task, file.SplitTasks, file.TypeName)));

            var counts = Enumerable.Range(1, 3)
                .Select(i => XDocument.Load(Path.Combine(_Dir, "out", $"kpt_Parcels_{i}.xml")).Descendants("Parcel").Count());
            // 7 parcels at 3 per file give 3, 3 and the remaining 1, in files numbered from 1.
            Assert.Equal(new[] { 3, 3, 1 }, counts);
            // No undivided kpt_Parcels.xml is written alongside the parts.
            Assert.Equal(3, Directory.GetFiles(Path.Combine(_Dir, "out")).Length);
        }

        [Fact]
        public void SplitWithFewerRecordsThanPerFileWritesOneFileUnderSourceName()
        {
            var file = new XmlFile(WriteKpt());
            var task = Task(file, "Parcels");
            task.ToDevide = true;
            task.CountPerFile = 50;
            // Выгрузка в директорию исходного файла: имя делается уникальным
            Assert.True(file.SplitBySplitter(_Dir, task, ProcessSplitDialog.GetIgnoreTags(task, file.SplitTasks, file.TypeName)));

            // 50 per file exceeds the 7 parcels, so one file takes the source name. It is written
            // into the source directory, where kpt.xml already exists, so the name becomes kpt
            // (1).xml.
            Assert.Equal(7, XDocument.Load(Path.Combine(_Dir, "kpt (1).xml")).Descendants("Parcel").Count());
            // Only the source file and the single output are present.
            Assert.Equal(2, Directory.GetFiles(_Dir).Length);
        }

        [Fact]
        public void SplitKeepsKindsChosenInSettings()
        {
            var file = new XmlFile(WriteKpt());
            var task = Task(file, "Parcels");
            var settings = new SplitterSettings(task.Splitter.Name, file.TypeName);
            // AddPluralNames takes the section's Title. Listing Bounds here keeps that section in
            // the output.
            settings.AddPluralNames.Add(Task(file, "Bounds").Title);
            StaticVars.SplitterSettingsList.Attach(settings);

            var ignoreTags = ProcessSplitDialog.GetIgnoreTags(task, file.SplitTasks, file.TypeName);
            // Bounds has dropped out of the ignore list, leaving only SpatialData.
            Assert.Equal(new[] { "SpatialData" }, ignoreTags);

            Assert.True(file.SplitBySplitter(Path.Combine(_Dir, "out"), task, ignoreTags));
            var doc = XDocument.Load(Path.Combine(_Dir, "out", "kpt_Parcels.xml"));
            Assert.Equal(2, doc.Descendants("Bound").Count());
            Assert.Empty(doc.Descendants("SpatialData"));
        }
    }
}
