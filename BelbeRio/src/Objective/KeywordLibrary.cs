/*
 * Keeps a flat keyword list built from ObjectiveKeyword records in two passes: first it adds
 * records not yet present, with an empty parent, then it sets parent ids parsed from each record's
 * child id string. GetLevelOneKeywords turns parentless entries into parallel id and name arrays.
 * Methods that catch exceptions log them and return normally, keeping any partial state.
 */
using System;
using System.Collections.Generic;
using PriraTor.PluginUtils.Common;

namespace BelbeRio.Objective
{
    class KeywordLibrary
    {
        readonly PluginLogger _pluginLogger;

        List<Keyword> _keywords;
        
        internal KeywordLibrary(PluginLogger logger)
        {
            _pluginLogger = logger;
            _keywords = new List<Keyword>();
        }

        internal string Name { get; set; }
        internal string Id { get; set; }

        internal List<Keyword> Items
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        /// <summary>
        /// Failures are logged, not thrown, so callers cannot tell whether the keyword was added.
        /// </summary>
        internal void AddKeyword(string keyword_id, string keyword_name, string parent_keyword)
        {
            try
            {
                _keywords.Add(new Keyword(keyword_id, keyword_name, parent_keyword));
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Linear scan of the top-level list only; returns the first keyword whose Id matches, or
        /// null when none does.
        /// </summary>
        internal Keyword GetChildKeywordByID(string child_id)
        {
            foreach (Keyword kw in Items)
            {
                if (kw.Id == child_id)
                {
                    return kw;
                }
            }

            return null;
        }

        internal void BuildKeywordLibrary(List<ObjectiveKeyword> objective_keywords)
        {
            try
            {
                _pluginLogger.LogInfoNormal("Adding {0} keywords to library", objective_keywords.Count);
                for (int i = 0; i < objective_keywords.Count; i++)
                {
                    // A record counts as already present if either its ID or its Name equals an
                    // existing entry's, so a record that shares only a name is skipped and its ID
                    // never enters the library.
                    bool found = false;
                    foreach (Keyword kw in _keywords)
                    {
                        _pluginLogger.LogInfoNormal("Comparing {0} ({2}) to {1} ({3})", kw.Id, objective_keywords[i].ID, kw.Name, objective_keywords[i].Name);
                        if(kw.Id == objective_keywords[i].ID || kw.Name == objective_keywords[i].Name)
                        {
                            _pluginLogger.LogInfoNormal("Match found");
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        _keywords.Add(new Keyword(objective_keywords[i].ID, objective_keywords[i].Name, ""));
                    }
                }

                _pluginLogger.LogInfoNormal("Updating Child Keywords");

                // Runs after all additions so every record's keyword exists before parents are
                // set; matching here is by ID only.
                for (int i = 0; i < objective_keywords.Count; i++)
                {
                    foreach (Keyword kw in _keywords)
                    {
                        if (kw.Id == objective_keywords[i].ID)
                        {
                            _pluginLogger.LogInfoNormal("Keyword: {0}, Children: {1}", objective_keywords[i].Name, objective_keywords[i].ChildKeywordIDs);
                            if (!String.IsNullOrEmpty(objective_keywords[i].ChildKeywordIDs))
                            {
                                // The string is read as comma-separated pairs; for example
                                // "a,12,b,7" gives pairs (a,12) and (b,7), and only the "b" pair
                                // sets ParentID, here to "7". A trailing unpaired element is
                                // ignored, and when several "b" pairs occur the last one wins.
                                string[] ids = objective_keywords[i].ChildKeywordIDs.Split(',');
                                for (int x = 0; x < ids.Length; x += 2)
                                {
                                    if (ids[x] == "b" && x + 1 < ids.Length)
                                    {
                                        _pluginLogger.LogInfoNormal("Adding Parent ID {0} to Keyword {1}", ids[x + 1], kw.Id);
                                        kw.ParentID = ids[x + 1];
                                    }
                                }
                            }
                        }
                    }
                }

                _pluginLogger.LogInfoNormal("Keyword Library successfully built");
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }

        internal KeywordLibrary Copy()
        {
            // The shallow copy shares the logger; Items is replaced with deep copies so the two
            // libraries' keywords are independent.
            var copy = (KeywordLibrary)MemberwiseClone();
            copy.Items = new List<Keyword>();

            foreach (Keyword item in Items)
            {
                copy.Items.Add(item.Copy());
            }

            return copy;
        }

        internal void GetLevelOneKeywords(ref string[] keyword_ids, ref string[] keyword_names, List<Keyword> keyword_list)
        {
            try
            {
                // Both outputs are reset first and stay index-aligned, so id i matches name i. On
                // an exception they keep whatever was appended so far.
                keyword_ids = new string[0];
                keyword_names = new string[0];

                for (int i = 0; i < keyword_list.Count; i++)
                {
                    if (String.IsNullOrEmpty(keyword_list[i].ParentID))
                    {
                        ArrayUtil.Append(ref keyword_ids, keyword_list[i].Id);
                        ArrayUtil.Append(ref keyword_names, keyword_list[i].Name);
                    }
                }
            }
            catch (Exception ex)
            {
                _pluginLogger.LogException(ex);
            }
        }
    }
}
