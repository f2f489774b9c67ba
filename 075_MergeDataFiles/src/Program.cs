/*
 * Merges the per-folder toc.json, search.json and index.json files under a content root into
 * combined JavaScript and HTML outputs, and writes a gzip copy of each one. Main parses the
 * arguments into shared static fields and then runs three independent passes. Each pass starts
 * from the listed top-level folders and recurses wherever an entry is a stub naming a subfolder,
 * putting that folder's entries in the stub's place. The ToC pass also rewrites rooted page URLs,
 * using a prefix built from each folder's position under the content root. The writers serialize
 * with null fields omitted, wrap the JSON in a JavaScript variable, minify it and compress it, and
 * every step logs through logMessage to the console and to an appended log file.
 */
using MergeDataFiles;
using Newtonsoft.Json;
using NUglify;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace MergeDataFiles
{
    class Program
    {
        /// <summary>
        /// Absolute content root taken from -contentFolder. The empty string means it was not
        /// given, and Main checks for that before any work starts.
        /// </summary>
        static string contentFilesRootPath = "";
        /// <summary>
        /// Absolute output directory taken from -outputFolder. Every output file and its .gz copy
        /// is written directly inside it, and the empty string means it was not given.
        /// </summary>
        static string outputFolderPath = "";
        /// <summary>
        /// Maps an output kind to its file name inside outputFolderPath. Main fills it before the
        /// first writer runs, so a lookup made earlier would throw KeyNotFoundException.
        /// </summary>
        static IDictionary<string, string> outputFileNames = new Dictionary<string, string>();

        // example: toc.json
        static string tocFilenameFormat = "toc.json";
        /// <summary>
        /// Name of the search data file looked for in each folder that buildSearchDataRecursive
        /// visits.
        /// </summary>
        static string searchFilenameFormat = "search.json";
        /// <summary>
        /// Name of the index data file looked for in each folder that buildIndexRecursive visits.
        /// </summary>
        static string indexFilenameFormat = "index.json";

        // example: content, index, drafts, temp
        static List<string> topLevelFolders = new List<string>();

        /// <summary>
        /// Distinct location strings in the order they are first seen. The list is shared by every
        /// cleanSearchData call across the whole search pass.
        /// </summary>
        static List<string> searchLocations = new List<string>();

        /// <summary>
        /// Wall-clock times taken at the start and end of Main, used only in the log lines.
        /// </summary>
        static DateTime startTime;
        static DateTime endTime;

        /// <summary>
        /// Last backslash-separated segment of the content root, for example content for
        /// C:\help\content. The ToC pass splits parent folder paths on this text to find the
        /// sub-path it puts into URL prefixes.
        /// </summary>
        static string contentOrHtmlOutput = "";

        /// <summary>
        /// Sets up logging first so that argument parsing can log, then runs the ToC, search and
        /// index passes in that order. Each pass writes its files only when it produced at least
        /// one entry, so an empty pass writes nothing and existing files of that kind stay as they
        /// were.
        /// </summary>
        static void Main(string[] args)
        {
            startTime = DateTime.Now;

            // Remove any existing listeners
            Trace.Listeners.Clear();
            // Add new trace listener for the log file output. Will NOT delete existing log file; this will continue to add to it.
            TextWriterTraceListener twtl = new TextWriterTraceListener(Path.Combine("MergeDataFiles_log.txt"));
            twtl.Name = "MergeDataFiles_log";
            // logMessage builds its own timestamp into each message text, so every line carries a
            // time whatever these options do.
            twtl.TraceOutputOptions = TraceOptions.DateTime | TraceOptions.ThreadId;
            // Add a new console trace listener also.
            ConsoleTraceListener ctl = new ConsoleTraceListener(false);
            ctl.TraceOutputOptions = TraceOptions.DateTime;
            //Add the listeners to Trace
            Trace.Listeners.Add(twtl);
            // Both listeners receive each Trace.WriteLine made by logMessage, so every message
            // goes once to the file and once to the console.
            Trace.Listeners.Add(ctl);
            // Ensure that it auto flushes as well.
            Trace.AutoFlush = true;

            logMessage("Merge content data files for Matrox Help System.", "status");
            logMessage("Logging instantiated.");

            logMessage("Start merging data files at " + startTime.ToLongTimeString() + " on " + startTime.ToLongDateString(), "info");

            logMessage("Begin parsing arguments...");

            // Must run before the checks below, because it fills contentFilesRootPath,
            // outputFolderPath, contentOrHtmlOutput and topLevelFolders.
            parseOpts(args.ToList());

            logMessage("Finished parsing arguments!", "success");

            // confirm key arguments exist
            if (contentFilesRootPath != "" && outputFolderPath != "")
            {
                logMessage("Found content files root: " + contentFilesRootPath + " and output file path: " + outputFolderPath, "success");

                // The output names are fixed, so files with these names in outputFolderPath are
                // overwritten on each run. Each writer also creates a sibling file with .gz added
                // to the name.
                outputFileNames["toc"] = "merged_toc.js";
                outputFileNames["index"] = "merged_index.js";
                outputFileNames["index_html"] = "merged_index.htm";
                outputFileNames["search"] = "merged_search.js";
                outputFileNames["search_json"] = "merged_search_data.json";
                outputFileNames["search_preserialized"] = "merged_search_preserialized.js";
                outputFileNames["search_toplvl"] = "search_data_toplvl";

                logMessage("Start recursively building the table of contents...");

                // Build toc
                List<ToCEntry> masterToCList = buildToCRecursive();
                // No ToC file is written for an empty result, for example when no top-level folder
                // has a toc.json or every file failed to parse.
                if (masterToCList.Count() > 0)
                {
                    outputJsonToCFile(masterToCList, Path.Combine(outputFolderPath, outputFileNames["toc"]));
                }

                logMessage("Finished building the table of contents!", "success");

                // Build search data
                logMessage("Start recursively building the search data...");

                List<SearchDataEntry> masterSearchDataList = buildSearchDataRecursive();
                if (masterSearchDataList.Count() > 0)
                {
                    outputJSSearchDataFile(masterSearchDataList, Path.Combine(outputFolderPath, outputFileNames["search"]));
                }

                logMessage("Finished recursively building the search data!", "success");

                // Build index
                logMessage("Start recursively building the index...");

                // Index entries are kept in merge order here, because both index writers sort by
                // title themselves.
                List<IndexEntry> indexList = buildIndexRecursive();
                if (indexList.Count() > 0)
                {
                    outputJsonIndexFile(indexList, Path.Combine(outputFolderPath, outputFileNames["index"]));
                    // The HTML option values are positions in the same title-sorted order that the
                    // JSON writer uses, so they match the array positions in indexData.
                    outputHTMLIndexFile(indexList, Path.Combine(outputFolderPath, outputFileNames["index_html"]));
                }               

                logMessage("Finished building the index!", "success");
            }
            else if (contentFilesRootPath == "")
            {
                logMessage("No content folder specified. Please pass this as a 'contentFolder' argument to the program.", "error");
            } 
            else if (outputFolderPath == "")
            {
                logMessage("No output folder path specified. Please pass this as a 'outputFolder' argument to the program.", "error");
            }

            endTime = DateTime.Now;
            logMessage("Finished merging data files at " + endTime.ToLongTimeString() + " on " + endTime.ToLongDateString(), "success");
        }

        /// <summary>
        /// Recursively builds the TOC for the help system
        /// </summary>
        /// <param name="targetDir"></param>
        /// <returns></returns>
        private static List<ToCEntry> buildToCRecursive(string targetDir = "")
        {
            List<ToCEntry> subList = new List<ToCEntry>();

            // An empty targetDir marks the entry call, which walks topLevelFolders in the given
            // order and recurses into each folder that has a toc.json. Any other value is an
            // absolute folder whose toc.json is read, rebuilt and returned.
            if (targetDir == "")
            {
                // start with top-level folders
                logMessage("No target directory specified, start with top-level directories!", "status");
                foreach (string tld in topLevelFolders)
                {
                    if (Directory.Exists(Path.Combine(contentFilesRootPath, tld)))
                    {
                        logMessage("Found top-level folder: " + tld, "success");
                        string tocPath = Path.Combine(Path.Combine(contentFilesRootPath, tld), tocFilenameFormat);

                        if (File.Exists(tocPath))
                        {
                            // The recursive call gets an absolute path, and both the stub path
                            // joining and the parent-folder URL prefix below depend on that.
                            subList.AddRange(buildToCRecursive(Path.Combine(contentFilesRootPath, tld)));
                        }
                        else
                        {
                            logMessage("No ToC file found for top-level folder: " + tld, "error");
                        }
                    }
                    else
                    {
                        logMessage("Top-level folder not found: " + tld, "warning");
                    }
                }
            }
            else
            {
                // handle specified folders
                logMessage("Target directory specified, handle it: " + targetDir, "status");
                string targetTocPath = Path.Combine(targetDir, tocFilenameFormat);

                if (targetTocPath.Contains("\\about"))
                {
                    Console.WriteLine("+++++++++++++++++++++++++++");
                }

                if (File.Exists(targetTocPath))
                {
                    logMessage("Found toc file in sub directory: " + targetTocPath, "success");
                    // On malformed JSON this is an empty list, so nothing from this folder is
                    // added.
                    List <ToCEntry> tocJSONData = loadJsonToCFile(targetTocPath);

                    // An entry without subEntries or pageUrl is kept as it is; neither is read
                    // before its null check.
                    foreach (ToCEntry folder in tocJSONData)
                    {
                        // Collects this entry's rebuilt children. A stub adds the whole entry list
                        // of its subfolder, so one child read from the file can become several
                        // entries here, or none.
                        List < ToCEntry > subList2 = new List<ToCEntry >();

                        if (folder.subEntries != null && folder.subEntries.Count() > 0)
                        {
                            foreach (ToCEntry subEntry in folder.subEntries)
                            {
                                logMessage("Found sub entry with id: " + subEntry.id, "status");

                                // Three levels are handled inline: folder, subEntry and si. Deeper
                                // levels get either stub expansion through RecursiveToCStubCheck
                                // or URL prefixing of si's direct children, never both.
                                if (subEntry.subEntries != null)
                                {
                                    List<ToCEntry> subList3 = new List<ToCEntry>();

                                    foreach (ToCEntry si in subEntry.subEntries)
                                    {
                                        // A titled si is kept. An untitled si is a stub whose id
                                        // names a subfolder of targetDir, and that subfolder's
                                        // entries are spliced in instead.
                                        if (si.title != null)
                                        {
                                            // A URL is rewritten only when it is non-empty, rooted
                                            // with a slash or backslash, and does not already
                                            // start with content. The last test stops entries that
                                            // were already prefixed, such as those merged in from
                                            // a subfolder, from being prefixed a second time.
                                            if (!string.IsNullOrEmpty(si.pageUrl) && !si.pageUrl.StartsWith("content") && (si.pageUrl.StartsWith("\\") || si.pageUrl.StartsWith("/")))
                                            {
                                                // find project sub folder and endpoint path for this level
                                                string parentFolder = Directory.GetParent(targetDir).FullName;
                                                // URLs are rewritten only when the parent path
                                                // contains the content root's last segment;
                                                // otherwise they stay as read.
                                                if (parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None).Length > 1)
                                                {
                                                    // Index 1 is the text after the first occurrence, up
                                                    // to any second one. C:\help\content\proj splits on
                                                    // content into C:\help\ and \proj, giving \proj,
                                                    // while a parent of C:\help\content gives the empty
                                                    // string.
                                                    string folder2 = parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None)[1];

                                                    if (si.subEntries != null && si.subEntries.Count() > 0)
                                                    {
                                                        for (int i = 0; i < si.subEntries.Count(); i++)
                                                        {
                                                            ToCEntry tmpSE = si.subEntries[i];
                                                            if (!string.IsNullOrEmpty(si.subEntries[i].pageUrl) && !si.subEntries[i].pageUrl.StartsWith("content") && (si.subEntries[i].pageUrl.StartsWith("\\") || si.subEntries[i].pageUrl.StartsWith("/")))
                                                            {
                                                                // With folder2 \proj, /page.htm becomes
                                                                // content\proj/page.htm. The literal word content is
                                                                // prepended, not contentOrHtmlOutput.
                                                                si.subEntries[i].pageUrl = "content" + folder2 + si.subEntries[i].pageUrl;
                                                            }
                                                        }
                                                    }

                                                    // prefix the existing url with the content sub folder
                                                    si.pageUrl = "content" + folder2 + si.pageUrl;
                                                }
                                            } 
                                            else
                                            {
                                                // An si that is not rewritten has stubs at any depth
                                                // below it expanded instead. An si that is rewritten
                                                // keeps its children as read, apart from their
                                                // prefixes, so stubs under it are not expanded.
                                                si.subEntries = RecursiveToCStubCheck(si.subEntries, targetDir, si.id);
                                            }

                                            subList3.Add(si);
                                        }
                                        else
                                        {
                                            // Path.Combine returns its second argument when that
                                            // argument is rooted, and targetDir is absolute here.
                                            // The result is therefore targetDir joined with the
                                            // stub id.
                                            string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), si.id);
                                            subList3.AddRange(buildToCRecursive(recursePath));
                                        }
                                    }

                                    // Replaces the children with the rebuilt list, in which each
                                    // stub has become its subfolder's entries.
                                    subEntry.subEntries = subList3;
                                    // Same prefix rule as for si, applied to subEntry after its
                                    // children are rebuilt. Children are not prefixed at this
                                    // level.
                                    if (!string.IsNullOrEmpty(subEntry.pageUrl) && !subEntry.pageUrl.StartsWith("content") && (subEntry.pageUrl.StartsWith("\\") || subEntry.pageUrl.StartsWith("/")))
                                    {
                                        // find project sub folder and endpoint path for this level
                                        string parentFolder = Directory.GetParent(targetDir).FullName;
                                        if (parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None).Length > 1)
                                        {
                                            string folder2 = parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None)[1];

                                            // prefix the existing url with the content sub folder
                                            subEntry.pageUrl = "content" + folder2 + subEntry.pageUrl;
                                        }
                                    }
                                    subList2.Add(subEntry);
                                }
                                else if (subEntry.title != null)
                                {
                                    subList2.Add(subEntry);
                                }
                                else
                                {
                                    logMessage("Sub entry has no title. This is a stub to tell us to go the folder level.", "status");
                                    // Same path rule as above: the stub id names a subfolder of
                                    // targetDir.
                                    string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), subEntry.id);
                                    subList2.AddRange(buildToCRecursive(recursePath));
                                }
                            }

                            folder.subEntries = subList2;
                        }

                        // Runs for every first-level entry, whether or not it had children.
                        // First-level entries are never treated as stubs, even without a title.
                        if (!string.IsNullOrEmpty(folder.pageUrl) && !folder.pageUrl.StartsWith("content") && (folder.pageUrl.StartsWith("\\") || folder.pageUrl.StartsWith("/")))
                        {
                            // find project sub folder and endpoint path for this level
                            string parentFolder = Directory.GetParent(targetDir).FullName;
                            if (parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None).Length > 1)
                            {
                                string folder2 = parentFolder.Split(new string[] { contentOrHtmlOutput }, StringSplitOptions.None)[1];

                                if (folder.subEntries != null && folder.subEntries.Count() > 0)
                                {
                                    // Prefixes direct children that are still unprefixed, such as
                                    // titled childless subEntries. Children already starting with
                                    // content are skipped.
                                    for (int i = 0; i < folder.subEntries.Count(); i++)
                                    {
                                        ToCEntry tmpSE = folder.subEntries[i];
                                        if (!string.IsNullOrEmpty(folder.subEntries[i].pageUrl) && !folder.subEntries[i].pageUrl.StartsWith("content") && (folder.subEntries[i].pageUrl.StartsWith("\\") || folder.subEntries[i].pageUrl.StartsWith("/")))
                                        {
                                            folder.subEntries[i].pageUrl = "content" + folder2 + folder.subEntries[i].pageUrl;
                                        }
                                    }
                                }

                                // prefix the existing url with the content sub folder
                                folder.pageUrl = "content" + folder2 + folder.pageUrl;
                            }
                        }

                        // First-level entries keep the order they have in the file.
                        subList.Add(folder);
                    }
                }
                else
                {
                    logMessage("No ToC file found here: " + targetDir, "warning");
                }
            }

            return subList;
        }


        /// <summary>
        /// Walks a child list at any depth. Titled entries are kept, and their own children are
        /// checked the same way. Each untitled stub is replaced by the result of buildToCRecursive
        /// for its subfolder of targetDir, making the two methods mutually recursive. URLs of kept
        /// entries are left unchanged here.
        /// </summary>
        private static List<ToCEntry> RecursiveToCStubCheck(List<ToCEntry> subEntries, string targetDir, string parentID)
        {
            logMessage("RecursiveToCStubCheck: parentID = " + parentID, "status");
            List<ToCEntry> finalEntries = new List<ToCEntry>();

            // An entry without children keeps none.
            if (subEntries == null)
                return null;

            foreach (ToCEntry entry in subEntries)
            {
                logMessage("Evaluating subentry " + entry.id, "status");
                // Is stub?
                if (entry.title != null)
                {
                    logMessage("Not a stub.", "status");
                    // Recursion passes entry.subEntries as is; null comes back as null.
                    List<ToCEntry> tmpEntriesCBE = RecursiveToCStubCheck(entry.subEntries, targetDir, entry.id);

                    entry.subEntries = tmpEntriesCBE;
                    finalEntries.Add(entry);
                }
                else
                {
                    logMessage("Stub.", "status");
                    // Stubs resolve against the targetDir of the file being read, even when they
                    // sit several levels deep in that file.
                    string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), entry.id);
                    finalEntries.AddRange(buildToCRecursive(recursePath));
                }
            }

            return finalEntries;
        }

        /// <summary>
        /// Builds a list of JSON objects that represent the ToC structure from a given json file.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static List<ToCEntry> loadJsonToCFile(string path)
        {
            // Callers check File.Exists first. A file that cannot be opened throws from the
            // StreamReader constructor, outside the try.
            using (StreamReader r = new StreamReader(path))
            {
                string json = r.ReadToEnd();
                // The empty list is the fallback when parsing fails. A file that holds the JSON
                // literal null still gives null from DeserializeObject.
                List<ToCEntry> retObj = new List<ToCEntry>();
                try
                {
                    retObj = JsonConvert.DeserializeObject<List<ToCEntry>>(json);
                }
                catch (Exception ex)
                {
                    logMessage("Invalid JSON format for file: " + path, "error");
                    logMessage("Failed with message: " + ex.Message, "status");
                }

                return retObj;
            }
        }

        /// <summary>
        /// Recursively builds the Search Data for the help system.
        /// </summary>
        /// <param name="targetDir"></param>
        /// <returns></returns>
        private static List<SearchDataEntry> buildSearchDataRecursive(string targetDir = "")
        {
            // Flattens the nested search data into one list. Titled entries become records, and
            // untitled entries at the first level, the second level or among grandchildren are
            // stubs whose subfolder's search.json is merged in their place.
            List<SearchDataEntry> subList = new List<SearchDataEntry>();

            if (targetDir == "")
            {
                // start with top-level folders
                logMessage("No target directory specified, start with top-level directories!", "status");
                foreach (string tld in topLevelFolders)
                {
                    if (Directory.Exists(Path.Combine(contentFilesRootPath, tld)))
                    {
                        logMessage("Search - Found top-level folder: " + tld, "success");
                        string tocPath = Path.Combine(Path.Combine(contentFilesRootPath, tld), searchFilenameFormat);

                        // The top-level search.json must exist for the folder to be visited. A
                        // missing file is logged as an error and the folder is skipped.
                        if (File.Exists(tocPath))
                        {
                            List<SearchDataEntry> newSubList = buildSearchDataRecursive(Path.Combine(contentFilesRootPath, tld));
                            subList.AddRange(newSubList);
                        }
                        else
                        {
                            logMessage("No Search file found for top-level folder: " + tld, "error");
                        }
                    }
                    else
                    {
                        logMessage("Top-level folder not found: " + tld, "warning");
                    }
                }
            }
            else
            {
                // handle specified folders
                logMessage("Target directory specified, handle it: " + targetDir, "status");
                string targetSearchPath = Path.Combine(targetDir, searchFilenameFormat);

                if (File.Exists(targetSearchPath))
                {
                    logMessage("Found Search data file in sub directory: " + targetSearchPath, "success");
                    List<SearchDataEntry> searchJSONData = loadJsonSearchFile(targetSearchPath);

                    foreach (SearchDataEntry folder in searchJSONData)
                    {
                        if (folder.title != null)
                        {
                            logMessage("Sub entry has title: " + folder.title, "status");
                            // A new object that carries only id, title, location, text and
                            // wordCount, so it has no subTitles, pageUrl or children.
                            SearchDataEntry tSDE = new SearchDataEntry();
                            if (folder.text != null)
                            {
                                tSDE.id = folder.id;
                                tSDE.title = folder.title;
                                tSDE.location = folder.location;
                                tSDE.text = folder.text;
                                tSDE.wordCount = folder.wordCount;
                                subList.Add(cleanSearchData(tSDE));
                            }
                            // recurse into sub-entries
                            if (folder.subEntries != null && folder.subEntries.Count() > 0)
                            {
                                logMessage("Sub entry '" + folder.title + "' has sub-entries", "status");
                                foreach (SearchDataEntry subEntry in folder.subEntries)
                                {
                                    logMessage("Found sub entry with id: " + subEntry.id, "status");

                                    // A subEntry with children contributes each titled child, with
                                    // stubs expanded, and then itself. Each grandchild's own
                                    // children stay nested inside it and are not flattened.
                                    if (subEntry.subEntries != null)
                                    {
                                        foreach (SearchDataEntry si in subEntry.subEntries)
                                        {
                                            if (si.title != null)
                                            {
                                                logMessage("Add Search data entry", "status");
                                                subList.Add(cleanSearchData(si));
                                            }
                                            else
                                            {
                                                string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), si.id);
                                                subList.AddRange(buildSearchDataRecursive(recursePath));
                                            }
                                        }                       

                                        // then add the parent entry itself as well; this is how the old system works and it leads to duplicates in the search results list
                                        SearchDataEntry subEntryCopy = subEntry;
                                        // subEntryCopy is the same object as subEntry, so this
                                        // clears subEntry's children in place. They were already
                                        // added above, and clearing them keeps them out of the
                                        // serialized parent.
                                        subEntryCopy.subEntries = null;
                                        logMessage("Add Search data entry", "status");
                                        subList.Add(cleanSearchData(subEntryCopy));
                                    }
                                    // block making search entries from stubs
                                    else if (subEntry.title != null)
                                    {
                                        logMessage("Add Search data entry", "status");
                                        subList.Add(cleanSearchData(subEntry));
                                    }
                                    else
                                    {
                                        logMessage("Sub entry has no title. This is a stub to tell us to go the folder level.", "status");
                                        string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), subEntry.id);
                                        subList.AddRange(buildSearchDataRecursive(recursePath));
                                    }
                                }
                            }
                            else
                            {
                                logMessage("Sub entry '" + folder.title + "' does not have sub-entries", "status");
                                // When text was set, the copy was also added above, so such an
                                // entry produces two records.
                                subList.Add(cleanSearchData(folder));
                            }
                        }
                        else
                        {
                            logMessage("Sub entry has no title. This is a stub to tell us to go the folder level.", "status");
                            // Stub id resolved as a subfolder of targetDir, as in the ToC pass.
                            string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), folder.id);
                            subList.AddRange(buildSearchDataRecursive(recursePath));
                        }
                    }
                }
                else
                {
                    logMessage("No search data file found here: " + targetDir, "warning");
                }
            }

            return subList;
        }

        /// <summary>
        /// Cleanup helper for each search data entry.
        /// </summary>
        /// <param name="sde"></param>
        /// <returns></returns>
        private static SearchDataEntry cleanSearchData(SearchDataEntry sde)
        {
            // Adds the location to searchLocations the first time it is seen. For example,
            // locations A, B, A leave the list as A, B. Null or empty locations are not added.
            string currentLoc = sde.location;
            int newLocInt = 0;
            if (currentLoc != null && currentLoc != "")
            {
                if (searchLocations.Contains(currentLoc))
                {
                    newLocInt = searchLocations.IndexOf(currentLoc);
                }
                else
                {
                    newLocInt = searchLocations.Count();
                    searchLocations.Add(currentLoc);
                }
            }

            // Remove the pageUrl field from the object as it is not required for the Search data
            sde.pageUrl = null;
            logMessage("Clean search location: " + currentLoc + " set to " + sde.location, "status");
            logMessage("Clean pageURL: " + sde.pageUrl, "status");         

            // Returns the same object it was given, changed in place, so the caller's entry also
            // has pageUrl cleared.
            return sde;
        }

        /// <summary>
        /// Builds a list of search data JSON objects from a given JSON file.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static List<SearchDataEntry> loadJsonSearchFile(string path)
        {
            using (StreamReader r = new StreamReader(path))
            {
                string json = r.ReadToEnd();
                // Same fallback as loadJsonToCFile: an empty list on malformed JSON.
                List<SearchDataEntry> retObj = new List<SearchDataEntry>();
                try
                {
                    retObj = JsonConvert.DeserializeObject<List<SearchDataEntry>>(json);
                }
                catch (Exception ex)
                {
                    logMessage("Invalid JSON format for file: " + path, "error");
                    logMessage("Failed with message: " + ex.Message, "status");
                }

                return retObj;
            }
        }

        /// <summary>
        /// Flattens index data. An entry with folder set is replaced by the entries of that
        /// subfolder's index.json, recursively, and every other entry is kept unchanged along with
        /// its nested entries. Unlike the ToC pass, no URL is rewritten.
        /// </summary>
        private static List<IndexEntry> buildIndexRecursive(string targetDir = "")
        {
            List<IndexEntry> subList = new List<IndexEntry>();

            if (targetDir == "")
            {
                // start with top-level folders
                logMessage("No target directory specified, start with top-level directories!", "status");
                foreach (string tld in topLevelFolders)
                {
                    if (Directory.Exists(Path.Combine(contentFilesRootPath, tld)))
                    {
                        logMessage("Found top-level folder: " + tld, "success");
                        string tempIndexPath = Path.Combine(Path.Combine(contentFilesRootPath, tld), indexFilenameFormat);

                        if (File.Exists(tempIndexPath))
                        {
                            subList.AddRange(buildIndexRecursive(Path.Combine(contentFilesRootPath, tld)));
                        }
                        else
                        {
                            logMessage("No Index file found for top-level folder: " + tld, "warning");
                        }
                    }
                    else
                    {
                        logMessage("Top-level folder not found: " + tld, "warning");
                    }
                }
            }
            else
            {
                // handle specified folders
                logMessage("Target directory specified, handle it: " + targetDir, "status");
                string targetIndexPath = Path.Combine(targetDir, indexFilenameFormat);

                if (File.Exists(targetIndexPath))
                {
                    logMessage("Found Index file in sub directory: " + targetIndexPath, "success");
                    List<IndexEntry> indexJSONData = loadJsonIndexFile(targetIndexPath);

                    foreach (IndexEntry folder in indexJSONData)
                    {
                        // Only entries at the file's first level are checked for folder. Entries
                        // nested inside entries are never expanded.
                        if (folder.folder != null)
                        {
                            logMessage("Sub entry has no title. This is a stub to tell us to go the folder level.", "status");
                            // Path.Combine returns the absolute targetDir unchanged as its base,
                            // so this is targetDir joined with the folder name.
                            string recursePath = Path.Combine(Path.Combine(contentFilesRootPath, targetDir), folder.folder);
                            subList.AddRange(buildIndexRecursive(recursePath));
                        }
                        else
                        {
                            subList.Add(folder);
                        }
                    }
                }
                else
                {
                    logMessage("No ToC file found here: " + targetDir, "warning");
                }
            }

            return subList;
        }

        /// <summary>
        /// Builds a list of JSON objects that represent the index data from a given JSON file.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static List<IndexEntry> loadJsonIndexFile(string path)
        {
            using (StreamReader r = new StreamReader(path))
            {
                string json = r.ReadToEnd();
                // Same fallback as the other loaders: an empty list on malformed JSON.
                List<IndexEntry> retObj = new List<IndexEntry>();
                try
                {
                    retObj = JsonConvert.DeserializeObject<List<IndexEntry>>(json);
                }
                catch (Exception ex)
                {
                    logMessage("Invalid JSON format for file: " + path, "error");
                    logMessage("Failed with message: " + ex.Message, "status");
                }

                return retObj;
            }
        }

        /// <summary>
        /// Serializes the given JSON object and writes it to a file at the given path.
        /// </summary>
        /// <param name="jsonList"></param>
        /// <param name="filePath"></param>
        private static void outputJsonToCFile(List<ToCEntry> jsonList, string filePath)
        {
            logMessage("Write object to json file: " + filePath, "info");
            // Ignoring nulls drops unset fields such as a missing icon or subEntries. Indented
            // formatting puts each property on its own line, which the Replace below depends on.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented,
            };

            // Fields serialize in declaration order, so isTocLevelOnly is followed by a comma only
            // when subEntries is present. With subEntries null, a false value is the last property
            // and survives the Replace.
            string retString = "var tocData = " + JsonConvert.SerializeObject(jsonList, settings) + ";";

            // drop the default "isTocLevelOnly": false entries
            retString = retString.Replace("\"isTocLevelOnly\": false," + Environment.NewLine, "");

            // Uglify.Js minifies the tocData assignment, so the written file is compact despite
            // the indented serialization.
            UglifyResult uglRes = Uglify.Js(retString);
            File.WriteAllText(filePath, uglRes.Code);

            // gzip compress the result
            FileInfo fileToCompressInfo = new FileInfo(filePath);
            // Writes filePath with .gz appended beside the plain file, which is kept.
            gzipCompress(fileToCompressInfo);
        }

        /// <summary>
        /// Serializes the given JSON object and writes it to a JS file at the given path.
        /// </summary>
        /// <param name="jsonList"></param>
        /// <param name="filePath"></param>
        private static void outputJSSearchDataFile(List<SearchDataEntry> jsonList, string filePath)
        {
            logMessage("Write object to JS file: " + filePath, "info");

            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented,
            };

            // Declares the global searchData. pageUrl values cleared by cleanSearchData are
            // omitted because null fields are ignored.
            string retString = "var searchData = " + JsonConvert.SerializeObject(jsonList, settings) + ";";

            UglifyResult uglRes = Uglify.Js(retString);

            File.WriteAllText(filePath, uglRes.Code);

            // gzip compress the result
            FileInfo fileToCompressInfo = new FileInfo(filePath);
            gzipCompress(fileToCompressInfo);
        }

        /// <summary>
        /// Serializes the given JSON object and writes it to a JS file at the given path.
        /// </summary>
        /// <param name="jsonList"></param>
        /// <param name="filePath"></param>
        private static void outputJSTopLevelSearchDataFile(List<SearchDataEntry> jsonList, string topLevelFolder, string filePath)
        {
            logMessage("Write object to JS file: " + filePath, "info");

            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };

            // Writes plain indented JSON, without the variable wrapper, minifying or .gz copy that
            // outputJSSearchDataFile produces.
            string retString = JsonConvert.SerializeObject(jsonList, Newtonsoft.Json.Formatting.Indented, settings);

            File.WriteAllText(filePath, retString);
        }

        private static void outputJsonSearchDataFile(List<SearchDataEntry> jsonList, string filePath)
        {
            logMessage("Write object to json file: " + filePath, "info");

            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented,
            };

            // Also plain indented JSON, with no variable wrapper, minifying or compression.
            File.WriteAllText(filePath, JsonConvert.SerializeObject(jsonList, Newtonsoft.Json.Formatting.Indented, settings));
        }

        private static void outputPreserializedSearchDataFiles(List<SearchDataEntry> jsonSearchData, string filePath)
        {
            logMessage("Write object to preserialized lunr file: " + filePath, "info");

            // Prepare the process to run
            var command = "/C node buildindex.js";

            // Runs node buildindex.js through cmd.exe in the current working directory. Start
            // returns at once and the process is not waited on, so it may still be running when
            // this method returns.
            var start = new ProcessStartInfo();
            start.FileName = "cmd.exe";
            start.Arguments = command;

            Process cmd = new Process();
            cmd.StartInfo = start;
            cmd.Start();
        }

        private static void outputJsonIndexFile(List<IndexEntry> jsonList, string filePath)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented,
            };

            logMessage("Sort the Index list by entry title", "status");
            // OrderBy is stable, so entries with equal titles keep their merged order, and null
            // titles sort first.
            List<IndexEntry> tempJSONList = jsonList.OrderBy(t => t.title).ToList();

            logMessage("Write object to json file: " + filePath, "info");

            // Declares the global indexData, holding the sorted entries.
            string retString = "var indexData = " + JsonConvert.SerializeObject(tempJSONList, settings) + ";";

            UglifyResult uglRes = Uglify.Js(retString);
            File.WriteAllText(filePath, uglRes.Code);

            // gzip compress the result
            FileInfo fileToCompressInfo = new FileInfo(filePath);
            gzipCompress(fileToCompressInfo);
        }

        private static void outputHTMLIndexFile(List<IndexEntry> jsonList, string filePath)
        {
            logMessage("Sort the Index list by entry title", "status");
            // Same stable sort as outputJsonIndexFile, so option value c is the entry's position
            // in indexData.
            List<IndexEntry> tempJSONList = jsonList.OrderBy(t => t.title).ToList();

            logMessage("Write object to HTML file: " + filePath, "info");
            StringBuilder sb = new StringBuilder();

            // Counts options from 0 in sorted order.
            int c = 0;
            foreach(IndexEntry indexRow in tempJSONList)
            {
                // For example, a title Foo at position 3 gives <option title="Foo"
                // value="3">Foo</option>. Options are concatenated with no separator and no
                // enclosing select element.
                string optionTag = "<option title=\"" + indexRow.title + "\" value=\"" + c + "\">" + indexRow.title + "</option>";
                sb.Append(optionTag);
                c++;
            }

            // Overwrites the file using code page 1252. Close runs before compression so that the
            // .gz copy gets the full, flushed content.
            StreamWriter sw = new StreamWriter(filePath, false, System.Text.Encoding.GetEncoding(1252));
            sw.Write(sb.ToString());
            sw.Flush();
            sw.Close();

            // gzip compress the result
            FileInfo fileToCompressInfo = new FileInfo(filePath);
            gzipCompress(fileToCompressInfo);
        }

        /// <summary>
        /// Defines how to parse the options/arguments passed to the program when we run it to modify its' behavior.
        /// </summary>
        /// <param name="args"></param>
        private static void parseOpts(List<string> args)
        {
            // Reads arguments in order, and each recognised flag takes the next argument as its
            // value. Any other argument is logged and ignored. A recognised flag given last has no
            // value left, and Dequeue then throws InvalidOperationException.
            Queue<string> opts = new Queue<string>(args);

            while (opts.Count > 0)
            {
                string curOpt = opts.Dequeue();
                logMessage("Parse argument: " + curOpt, "status");

                if (curOpt == "-contentFolder")
                {
                    string val = opts.Dequeue();
                    // GetFullPath resolves a relative path against the working directory, so the
                    // later Path.Combine results are absolute.
                    contentFilesRootPath = Path.GetFullPath(val);

                    // Splits on backslash only. C:\help\content gives content, while a path ending
                    // in a backslash gives the empty string.
                    contentOrHtmlOutput = contentFilesRootPath.Split(new char[] { '\\' }).Last();
                }
                else if (curOpt == "-outputFolder")
                {
                    string val = opts.Dequeue();
                    outputFolderPath = Path.GetFullPath(val);
                }
                else if (curOpt == "-topLevelFolders")
                {
                    string val = opts.Dequeue();
                    // Comma-separated. For example, "content, drafts" adds content and drafts
                    // after trimming, and using the flag again appends to the list.
                    string[] tempTLF = val.Split(new char[] { ',' });

                    for (int i = 0; i < tempTLF.Length; i++)
                    {
                        string tFolder = tempTLF[i];
                        topLevelFolders.Add(tFolder.Trim());
                        logMessage("Adding top-level folder: '" + tFolder.Trim() + "'", "status");
                    }
                }

                logMessage("Finished parsing argument: " + curOpt, "status");
            }
        }


        /// <summary>
        /// Uses GZIP to compress a given file path.
        /// </summary>
        /// <param name="fileToCompress"></param>
        private static void gzipCompress(FileInfo fileToCompress)
        {
            logMessage("Compress file: " + fileToCompress.FullName, "status");

            {
                // The plain file stays open for reading while the .gz file is created or
                // overwritten. The nested usings dispose GZipStream first, so the gzip data is
                // completed before the output file closes.
                using (FileStream originalFileStream = fileToCompress.OpenRead())
                {
                    using (FileStream compressedFileStream = File.Create(fileToCompress.FullName + ".gz"))
                    {
                        using (GZipStream compressionStream = new GZipStream(compressedFileStream, CompressionMode.Compress))
                        {
                            originalFileStream.CopyTo(compressionStream);

                        }
                    }

                    logMessage("Done compressing file: " + fileToCompress.FullName + " to: " + fileToCompress.FullName + ".gz", "status");
                }
            }
        }

        /// <summary>
        /// Write a message to console and/or file log as needed. The `type` parameter is used to determine what colour the console text is, and makes things easier to read as well as makes debugging easier.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="type"></param>
        /// <exception cref="Exception"></exception>
        private static void logMessage(string msg, string type = "status")
        {
            DateTime tempDT = DateTime.Now;
            // Local time in the current culture's default format.
            string timeStamp = tempDT.ToString();

            // The type picks the console colours and a text tag. The file log gets only the tag,
            // because colours apply only to the console.
            switch (type)
            {
                case "status":
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Gray;
                    timeStamp = timeStamp + " - ";
                    break;
                case "success":
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Green;
                    timeStamp = timeStamp + " - ";
                    break;
                case "error":
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.ForegroundColor = ConsoleColor.White;
                    timeStamp = timeStamp + " - [ERROR] - ";
                    break;
                case "warning":
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    timeStamp = timeStamp + " - [WARNING] - ";
                    break;
                case "info":
                    Console.BackgroundColor = ConsoleColor.Blue;
                    Console.ForegroundColor = ConsoleColor.White;
                    timeStamp = timeStamp + " - ";
                    break;
                default:
                    // Any type other than the five listed names throws, so a misspelled type in a
                    // call ends the run unless the exception is caught.
                    throw new Exception("Unknown message type: " + type);
            }

            // Goes to each listener added in Main, so the console copy is printed in the colours
            // set above.
            Trace.WriteLine(timeStamp + msg);

            // Restores the default colours so that later plain console output is not coloured.
            Console.ResetColor();
        }
    }
}
