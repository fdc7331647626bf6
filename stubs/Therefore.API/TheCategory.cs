// Stand-in for the Therefore client COM API's category classes: TheCategory (CLSID F135B34D-...),
// TheCaseDefinition (CLSID D1E6BE1D-...), TheCategoryField, TheObjectList and TheFolderItem(List),
// read from the local store's definitions.xml (Store.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Therefore.API
{
    public class TheCategory
    {
        internal Definition Definition { get; private set; }

        public TheCategory() { }

        internal TheCategory(Definition definition) { Definition = definition; }

        public void Load(string strName, TheServer server)
        {
            server.CheckConnected();
            Definition = Store.LoadDefinition("Category", e => string.Equals((string)e.Attribute("Name"), strName, StringComparison.OrdinalIgnoreCase), strName);
        }

        public void Load(int nCtgryNo, TheServer server)
        {
            server.CheckConnected();
            Definition = Store.LoadDefinition("Category", e => (int)e.Attribute("No") == nCtgryNo, nCtgryNo);
        }

        public string Name { get { return Definition.Name; } }
        public int CtgryNo { get { return Definition.No; } }
        public int FieldCount { get { return Definition.Fields.Count; } }
        public TheAutoAppendMode AutoAppendMode { get { return Definition.AutoAppendMode; } }

        public TheCategoryField GetFieldByIndex(int nIndex) { return Definition.FieldByIndex(nIndex); }
        public TheCategoryField GetFieldByFieldNo(int nFieldNo) { return Definition.FieldByNo(nFieldNo); }
        public TheCategoryField GetFieldByColName(string strColName) { return Definition.FieldByColName(strColName); }

        public TheObjectList GetKeywords(int nFieldNo, bool bSorted, TheServer server)
        {
            server.CheckConnected();
            return Definition.Keywords(nFieldNo);
        }
    }

    public class TheCaseDefinition
    {
        private Definition _definition;

        public void Load(int nCaseDefNo, TheServer server)
        {
            server.CheckConnected();
            _definition = Store.LoadDefinition("CaseDefinition", e => (int)e.Attribute("No") == nCaseDefNo, nCaseDefNo);
        }

        public string Name { get { return _definition.Name; } }
        public int FieldCount { get { return _definition.Fields.Count; } }

        public TheCategoryField GetFieldByIndex(int nIndex) { return _definition.FieldByIndex(nIndex); }
        public TheCategoryField GetFieldByColName(string strColName) { return _definition.FieldByColName(strColName); }

        public TheObjectList GetKeywords(int nFieldNo, bool bSorted, TheServer server)
        {
            server.CheckConnected();
            return _definition.Keywords(nFieldNo);
        }
    }

    public class TheCategoryField
    {
        internal TheCategoryField(XElement element)
        {
            FieldNo = (int)element.Attribute("No");
            ColName = (string)element.Attribute("ColName") ?? "";
            Caption = (string)element.Attribute("Caption") ?? ColName;
            FieldType = (TheCategoryFieldType)Enum.Parse(typeof(TheCategoryFieldType), (string)element.Attribute("Type"));
            Length = (int?)element.Attribute("Length") ?? 0;
            Mandatory = (bool?)element.Attribute("Mandatory") ?? false;
            BelongsTo = (int?)element.Attribute("BelongsTo") ?? 0;
            BelongsToTable = (int?)element.Attribute("BelongsToTable") ?? 0;
            IsSingleKeyword = (string)element.Attribute("Keyword") == "Single";
            IsMultipleKeyword = (string)element.Attribute("Keyword") == "Multiple";
            KeywordValues = element.Elements("Keyword").Select(k => k.Value).ToList();
        }

        public int FieldNo { get; private set; }
        public string ColName { get; private set; }
        public string Caption { get; private set; }
        public TheCategoryFieldType FieldType { get; private set; }
        public int Length { get; private set; }
        public bool Mandatory { get; private set; }
        /// <summary>The keyword field whose number this field names (0 for none).</summary>
        public int BelongsTo { get; private set; }
        /// <summary>The table field this field is a column of (0 for none).</summary>
        public int BelongsToTable { get; private set; }
        public bool IsSingleKeyword { get; private set; }
        public bool IsMultipleKeyword { get; private set; }
        /// <summary>The name the index data knows the field by.</summary>
        public string IndexDataFieldName { get { return ColName; } }

        internal List<string> KeywordValues { get; private set; }
    }

    public class TheObjectList : IEnumerable
    {
        private readonly List<object> _items;

        internal TheObjectList(IEnumerable<object> items) { _items = items.ToList(); }

        public int Count { get { return _items.Count; } }
        public object this[int nIndex] { get { return _items[nIndex]; } }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class TheFolderItem
    {
        internal TheFolderItem(int no, string name) { No = no; Name = name; }

        public int No { get; private set; }
        public string Name { get; private set; }
    }

    public class TheFolderItemList : IEnumerable
    {
        private readonly List<TheFolderItem> _items;

        internal TheFolderItemList(IEnumerable<TheFolderItem> items) { _items = items.ToList(); }

        public int Count { get { return _items.Count; } }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
