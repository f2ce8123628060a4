/*
 * Detects the type of a source XML file by scanning it in 1000-character blocks for any type's
 * XslLinks strings, then builds one split task for each splitter of that type whose parent section
 * and elements are found. SplitBySplitter then streams the file again to write one task's pieces
 * into part files. The constructor does the detection and builds the tasks, reporting progress
 * through StaticVars while it reads; SplitBySplitter is called afterwards with one of the
 * SplitTasks. Text outside splitter elements is copied into every part, while each splitter
 * element is written to a single part. Each pass opens its own XmlBlockReader over the same file
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XmlSplitter.Extensions;
using XmlSplitter.Static;
using XmlSplitter.Utils;
using XmlSplitter.XmlSplitters;
using XmlSplitter.XmlTypes;

namespace XmlSplitter.Code
{
    /// <summary>
    /// Класс исходного xml-файла
    /// </summary>
    public class XmlFile
    {
        /// <summary>
        /// Полный путь к файлу
        /// </summary>
        private readonly string FileName;

        /// <summary>
        /// Размер файла
        /// </summary>
        public long FileSize { get; private set; }

        /// <summary>
        /// Имя типа файла
        /// </summary>
        public string TypeName
        {
            get => XmlType.Name;
            // Setting the name replaces XmlType with whatever XmlTypesHelper.GetXmlTypeByName
            // returns for it; SplitTasks are not rebuilt.
            set => XmlType = XmlTypesHelper.GetXmlTypeByName(value);
        }

        /// <summary>
        /// Тип файла
        /// </summary>
        public XmlBaseType XmlType
        {
            // After construction this is never null: it holds either the first matching known type
            // or an UnknownType.
            get;
            private set;
        }

        /// <summary>
        /// Список заданий на разделение
        /// </summary>
        public List<SplitTask> SplitTasks { get; private set; }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="a_FileName">Путь к файлу</param>
        public XmlFile(string a_FileName)
        {
            FileName = a_FileName;
            FileSize = FileUtils.GetFileSize(FileName);
            SplitTasks = new List<SplitTask>();
            var reader = new XmlBlockReader(1000, FileName);
            // Detection stops at the first block in which some type has an XslLinks entry, matched
            // case-insensitively; types are tried in AllTypes order, so if one block matches
            // several types the earlier one wins.
            while (!reader.Eof)
            {
                var block = reader.ReadBlock();
                var foundType = XmlTypesHelper.AllTypes.FirstOrDefault(x => x.XslLinks.FirstOrDefault(
                                        y => block.LastIndexOf(y, System.StringComparison.OrdinalIgnoreCase) != -1) != null);
                if (foundType != null)
                {
                    XmlType = foundType;
                    break;
                }
            }
            reader.Close();
            // With no match the object keeps UnknownType and an empty SplitTasks list, and
            // StaticVars.CurrentXmlType is left unchanged.
            if (XmlType == null) //не определились с типом - шлем неопознанный тип
            {
                XmlType = new UnknownType();
                return;
            }

            //что-то опередлилось - хорошо. Идем дальше
            StaticVars.CurrentXmlType = XmlType;
            // Each splitter gets its own full pass over the file, and ThreadPositon is reset to 0
            // so progress restarts for every splitter.
            for (int i = 0; i < XmlType.Splitters.Count; i++)
            {
                int splittersCount = 0;
                var splitter = XmlType.Splitters[i];
                StaticVars.ThreadPositon = 0;
                StaticVars.CurrentSplitter = $"{splitter.PluralName} ({splitter.ParentTag})";
                // A splitter for which SplittersHelper.IsSplitterExt returns false is skipped and
                // gets no task.
                if (!SplittersHelper.IsSplitterExt(splitter, FileName, 1000))
                    continue;

                //считаем количество всех splitter-ов
                XmlBlockReader localReader = new XmlBlockReader(1000, FileName);
                long startTagPosition = -1;
                long endTagPosition = -1;
                string parentTag = splitter.ParentTag;
                while (!localReader.Eof)
                {
                    // The check comes before the read, so the pass ends right after the block in
                    // which both parent positions have been found, not at end of file.
                    if (startTagPosition != -1 && endTagPosition != -1)
                        break;
                    string block = localReader.ReadBlock();
                    // Only closing splitter tags inside the parent section are counted: blocks
                    // before its start tag count nothing, and a block with its end tag counts
                    // only the text before it.
                    if (startTagPosition != -1 || TagsFunc.GetStartTagIndex(block, parentTag) != -1)
                        splittersCount += StaticFunc.GetSubstringCount(
                            TagsFunc.GetTextBeforeEndTag(TagsFunc.GetTextAfterStartTag(block, parentTag), parentTag),
                            splitter.Tag.EndSintax());
                    StaticVars.ThreadPositon = localReader.Position;
                    if (startTagPosition == -1)
                    {
                        int tmpIndex = TagsFunc.GetStartTagIndex(block, parentTag);
                        if (tmpIndex != -1)
                        {
                            // Position already includes this block, so subtracting the characters
                            // from the tag to the block's end gives the tag's absolute character
                            // offset. For example, Position 3000, block length 980 and tag index
                            // 100 give 3000 - 880 = 2120.
                            startTagPosition = localReader.Position - (block.Length - tmpIndex);
                        }
                    }
                    if (endTagPosition == -1)
                    {
                        int tmpIndex = TagsFunc.GetEndTagIndex(block, parentTag);
                        if (tmpIndex != -1)
                        {
                            // The end tag offset is found the same way; each position is set only
                            // once, at its first occurrence.
                            endTagPosition = localReader.Position - (block.Length - tmpIndex);
                        }
                    }

                }
                localReader.Close();

                //считаем процент по отношению к файлу
                if (startTagPosition != -1 && endTagPosition != -1 && startTagPosition < endTagPosition && splittersCount > 0)
                {
                    // A task is made only when the parent start comes before its end and at least
                    // one splitter was counted. The size is the section's span as a percentage of
                    // FileSize: start 2120, end 52120 and FileSize 100000 give 50000 * 100 /
                    // 100000 = 50.
                    double splitterSize = (System.Convert.ToDouble(endTagPosition - startTagPosition) * 100) / FileSize;

                    if (splitterSize != 0)
                    {
                        // Stored settings for this splitter and type supply CountPerFile and
                        // ToDevide; without them the task gets 50 splitters per file and keeps
                        // SplitTask's own ToDevide.
                        var splitterSettings = SplittersHelper.GetSplitterSettings(splitter.Name, XmlType.Name);
                        if (splitterSettings != null)
                        {
                            var task = new SplitTask(splitter, splitterSize, splittersCount, splitterSettings.CountPerFile)
                            {
                                ToDevide = splitterSettings.ToDevide
                            };
                            SplitTasks.Add(task);
                        }
                        else
                        {
                            SplitTasks.Add(new SplitTask(splitter, splitterSize, splittersCount, 50));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Разделение на основе splitter-а
        /// </summary>
        public bool SplitBySplitter(string a_OutDir, SplitTask a_SplitTask, List<string> a_IgnoreTags)
        {
            // Returns true after every part is written and false on any exception; in both cases
            // the reader and all writers opened so far are closed. partFiles starts as an empty
            // list, so the catch can run even if GetPartWriters fails.
            XmlBlockReader reader = null;
            List<PartFileWriter> partFiles = new List<PartFileWriter>();
            try
            {
                //реквизиты задания
                var splitter = a_SplitTask.Splitter;
                int splitterPerFile = a_SplitTask.CountPerFile;

                //входные данные
                reader = new XmlBlockReader(1000, FileName);
                bool readSplitter = true;
                string splitterTag = splitter.Tag;

                //опорные значения
                int curSplitter = 0;
                int curFile = 0;
                int allCount = a_SplitTask.AllCount;
                // All writers are created before reading, sized from the AllCount that the
                // constructor counted.
                partFiles = GetPartWriters(a_OutDir, a_SplitTask, allCount);

                // When the task is not divided, splitterPerFile equals allCount, so curFile never
                // moves past 0, which matches the single writer GetPartWriters creates in that
                // case.
                if (!a_SplitTask.ToDevide)
                {
                    splitterPerFile = allCount;
                }

                // closeIgnoreTag is passed by ref to ClearIgnoreTags so ignore-tag state can carry
                // over from one block to the next. exceedStr holds text after a closing splitter
                // tag that still has to be processed.
                string closeIgnoreTag = string.Empty;
                string exceedStr = string.Empty;
                StaticVars.ThreadPositon = 0;
                // Text left after a closing splitter tag must still be processed after the reader
                // reaches end of file; a leftover of whitespace alone is dropped, as below.
                while (!reader.Eof || !string.IsNullOrWhiteSpace(exceedStr))
                {
                    string block;
                    // Leftover text is handled before the next read, so several splitters in one
                    // block are taken one at a time; it already went through ClearIgnoreTags and
                    // is not cleaned again.
                    if (!String.IsNullOrWhiteSpace(exceedStr))
                    {
                        block = exceedStr;
                        exceedStr = string.Empty;
                    }
                    else
                    {
                        block = reader.ReadBlock();
                        // Progress advances by the length of the block as read, before ignored
                        // tags are removed.
                        StaticVars.ThreadPositon += block.Length;
                        block = TagsFunc.ClearIgnoreTags(block, a_IgnoreTags, ref closeIgnoreTag);
                    }

                    if (String.IsNullOrEmpty(block))
                        continue;
                    // Starts are searched only while outside a splitter and while fewer than
                    // allCount have been taken; after that, all remaining text falls to the last
                    // branch and is copied to every part.
                    if (readSplitter && curSplitter < allCount)
                    {
                        int startTagIndex = TagsFunc.GetStartTagIndex(block, splitterTag);
                        if (startTagIndex != -1) //в блоке попадается начало splitter
                        {
                            string commonData = TagsFunc.GetTextBeforeStartTag(block, splitterTag);
                            WriteCommonDataToParts(commonData, partFiles);
                            // The file index advances before a splitter whose zero-based number is
                            // a non-zero multiple of splitterPerFile. With 50 per file, splitters
                            // 0 to 49 go to part 0 and splitter 50 starts part 1.
                            if (curSplitter % splitterPerFile == 0 && curSplitter != 0)
                            {
                                curFile++;
                            }

                            curSplitter++;

                            string closingTag = splitterTag.EndSintax();
                            int endTagIndex = TagsFunc.GetEndTagIndex(block, splitterTag);
                            if (endTagIndex != -1) //если в блоке есть конец тэга
                            {
                                // The splitter is written as the text from its start tag up to
                                // endTagIndex followed by closingTag, and the text after the end
                                // tag is kept in exceedStr for the next iteration.
                                string splitterPart = $"{block.Substring(startTagIndex, endTagIndex - startTagIndex)}{closingTag}";
                                partFiles[curFile].Write(splitterPart);
                                exceedStr = TagsFunc.GetTextAfterEndTag(block, splitterTag);
                            }
                            else //если конца нет, начинаем его искать
                            {
                                string splitterPart = block.Substring(startTagIndex);
                                partFiles[curFile].Write(splitterPart);
                                // The block has no end tag, so the rest of it opens the splitter
                                // in the current part. readSplitter = false then sends the
                                // following blocks to that same part until the end tag appears.
                                readSplitter = false;
                            }
                        }
                        else
                        {
                            WriteCommonDataToParts(block, partFiles);
                        }
                    }
                    else if (!readSplitter)
                    {
                        if (TagsFunc.GetEndTagIndex(block, splitterTag) != -1) //нашли окончание
                        {
                            // The closing piece is the text before the end tag plus the closing
                            // tag; the remainder goes to exceedStr, and scanning for starts
                            // resumes.
                            string splitterPart = $"{TagsFunc.GetTextBeforeEndTag(block, splitterTag)}{splitterTag.EndSintax()}";
                            partFiles[curFile].Write(splitterPart);
                            exceedStr = TagsFunc.GetTextAfterEndTag(block, splitterTag);
                            readSplitter = true;
                        }
                        else //не нашли окончания, добавляем и ищем дальше
                        {
                            partFiles[curFile].Write(block);
                        }
                    }
                    else
                    {
                        WriteCommonDataToParts(block, partFiles);
                    }
                }
                reader.Close();
                // Progress is set to the full FileSize once the file has been read to the end.
                StaticVars.ThreadPositon = FileSize;

                foreach (var writer in partFiles)
                {
                    writer.Close();
                }
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                return true;
            }
            catch
            {
                // Открытые файлы закрываются и при ошибке
                reader?.Close();
                partFiles.ForEach(x => x.Close());
                return false;
            }
        }

        /// <summary>
        /// Получить количество splitter-ов
        /// </summary>
        /// <param name="a_Splitter">Объект splitter-а</param>
        /// <returns>Количество splitter-ов</returns>
        private int GetSplittersCount(XmlFileSplitter a_Splitter)
        {
            // Counts closing splitter tags in whole blocks, from the first block containing the
            // parent start tag through the block containing the parent end tag; blank blocks are
            // skipped, and without a parent start tag the result is 0. Text outside the parent in
            // those two boundary blocks is counted too.
            XmlBlockReader reader = new XmlBlockReader(1000, FileName);
            string parentTag = a_Splitter.ParentTag;
            string splitterTag = a_Splitter.Tag;
            int splitterCount = 0;
            bool parentTagNotExists = true;
            while (!reader.Eof)
            {
                var block = reader.ReadBlock();
                if (String.IsNullOrEmpty(block.Trim()))
                    continue;
                // Both branches count and stop in the same way; the flag only delays counting
                // until the parent start tag has been seen.
                if (parentTagNotExists)
                {
                    //пока не нашли parent тэг - не считаем
                    if (TagsFunc.GetStartTagIndex(block, parentTag) == -1)
                    {
                        continue;
                    }

                    parentTagNotExists = false;

                    //считаем splitter-ы
                    int splitterCurCount = StaticFunc.GetSubstringCount(block, splitterTag.EndSintax());
                    splitterCount += splitterCurCount;

                    //если есть конец parent тэга - выходим
                    if (TagsFunc.GetEndTagIndex(block, parentTag) != -1)
                    {
                        break;
                    }
                }
                else //parent уже прошел
                {
                    //считаем splitter-ы
                    int splitterCurCount = StaticFunc.GetSubstringCount(block, splitterTag.EndSintax());
                    splitterCount += splitterCurCount;

                    //если есть конец parent тэга - выходим
                    if (TagsFunc.GetEndTagIndex(block, parentTag) != -1)
                    {
                        break;
                    }
                }
            }

            return splitterCount;
        }

        /// <summary>
        /// Получить необходимые файлы для записи результатов
        /// </summary>
        /// <param name="a_OutDir">Выходная директория</param>
        /// <param name="a_SplitTask">Задание на разделение</param>
        /// <param name="a_AllSplittersCount">Количество splitter-ов</param>
        private List<PartFileWriter> GetPartWriters(string a_OutDir, SplitTask a_SplitTask, int a_AllSplittersCount)
        {
            // Every writer is built with false as its second argument, and its name is passed
            // through FileUtils.GetUnicFileName.
            List<PartFileWriter> writers = new List<PartFileWriter>();

            //параметры
            var splitter = a_SplitTask.Splitter;
            string fileNameOnly = FileUtils.GetFileNameWithoutExt(FileName);
            string fileExt = FileUtils.GetFileExt(FileName);

            // An undivided task gets one file named after the source, with _ParentTag before the
            // extension.
            if (!a_SplitTask.ToDevide)
            {
                string outFileName = System.IO.Path.Combine(a_OutDir, $"{fileNameOnly}_{splitter.ParentTag}{fileExt}");
                outFileName = FileUtils.GetUnicFileName(outFileName);
                writers.Add(new PartFileWriter(outFileName, false));
                return writers;
            }

            int splittersPerFile = a_SplitTask.CountPerFile;

            // With fewer splitters than one file holds, a single file uses the name from
            // FileUtils.GetFileNameOnly and has no part suffix.
            if (a_AllSplittersCount < splittersPerFile)
            {
                string outFileName = System.IO.Path.Combine(a_OutDir, $"{FileUtils.GetFileNameOnly(FileName)}");
                outFileName = FileUtils.GetUnicFileName(outFileName);
                writers.Add(new PartFileWriter(outFileName, false));
                return writers;
            }

            // partsCount rounds the division up. For example, 120 splitters at 50 per file
            // truncate to 2, and since 2 * 50 = 100 is below 120 this gives 3 files, numbered _1
            // to _3; 100 splitters give exactly 2.
            int partsCount = (int)System.Math.Truncate(System.Convert.ToDouble(a_AllSplittersCount) / System.Convert.ToDouble(splittersPerFile));
            if (partsCount * splittersPerFile < a_AllSplittersCount)
                partsCount += 1;
            for (int i = 0; i < partsCount; i++)
            {
                string outFileName = System.IO.Path.Combine(a_OutDir, $"{fileNameOnly}_{splitter.ParentTag}_{i + 1}{fileExt}");
                outFileName = FileUtils.GetUnicFileName(outFileName);
                writers.Add(new PartFileWriter(outFileName, false));
            }

            return writers;
        }

        /// <summary>
        /// Записать общий кусок в части
        /// </summary>
        /// <param name="a_Data">Кусок xml-документа</param>
        /// <param name="a_Parts">Части</param>
        private void WriteCommonDataToParts(string a_Data, IEnumerable<PartFileWriter> a_Parts)
        {
            // Empty text is skipped; any other text goes unchanged to every part, in the order the
            // parts were created.
            if (string.IsNullOrEmpty(a_Data))
                return;
            foreach (var part in a_Parts)
            {
                part.Write(a_Data);
            }
        }
    }
}
