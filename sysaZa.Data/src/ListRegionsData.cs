/*
 * Holds a list of regions in a typed DataSet with one table, where each row has an auto-numbered
 * id, a short name, a long name and a country. Both constructors call InitClass to add the table
 * before any data arrives. The table builds its four columns, and its NewRowFromBuilder override
 * makes every row a Region, which is why the casts in the indexer, the add methods and the event
 * relays succeed. Each Region reads and writes its cells through column objects taken from its
 * owning table, and the table raises its row events again with RegionChangeEvent arguments.
 */
namespace sysaZa.Data {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Together with the private (info, context) constructor, this attribute lets runtime
    /// serialization rebuild the set.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListRegionsData : DataSet {
        
        /// <summary>
        /// The set's only table, created in InitClass and exposed through Regions; it is not
        /// replaced afterwards.
        /// </summary>
        private RegionsDataTable tableRegions;
        
        public ListRegionsData() {
            this.InitClass();
        }
        
        /// <summary>
        /// InitClass runs before GetSerializationData, so the Regions table and its columns already
        /// exist when the serialized rows are loaded into them.
        /// </summary>
        private ListRegionsData(SerializationInfo info, StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RegionsDataTable Regions {
            get {
                return this.tableRegions;
            }
        }
        
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps tables and relations out of
        /// designer serialization, because InitClass rebuilds them.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IgnoreSchema keeps the columns built in InitClass and loads only data whose elements
        /// match them; an inline schema in the XML is skipped rather than merged.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
        
        /// <summary>
        /// Round-trips the set's own schema through memory: it is written as XSD, the stream is
        /// rewound, and the XSD is parsed back into an XmlSchema object.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding is needed because the writer leaves the stream at its end, where the
            // reader would find nothing to parse.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Names the set, sets its XML namespace and adds the table; the table name and column
        /// names become the element names that ReadXml and WriteXml use.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListRegionsData";
            this.Namespace = "http://tempuri.org/ListRegionsData.xsd";
            this.tableRegions = new RegionsDataTable();
            base.Tables.Add(this.tableRegions);
        }
        
        /// <summary>
        /// Paired with the Regions property, false keeps designers from writing the table's
        /// contents out as code.
        /// </summary>
        private bool ShouldSerializeRegions() {
            return false;
        }
        
        public delegate void RegionChangeEventHandler(object sender, RegionChangeEvent e);
        
        /// <summary>
        /// Implementing IEnumerable lets foreach walk the rows, but each item comes back as object
        /// and must be cast to Region.
        /// </summary>
        public class RegionsDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnRegionID;
            
            private DataColumn columnRegionShortName;
            
            private DataColumn columnRegionLongName;
            
            private DataColumn columnCountry;
            
            internal RegionsDataTable() : 
                    base("Regions_List") {
                this.InitClass();
            }
            
            /// <summary>
            /// Reads Rows.Count directly, so rows marked Deleted are counted until the changes are
            /// accepted.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }
            
            internal DataColumn RegionShortNameColumn {
                get {
                    return this.columnRegionShortName;
                }
            }
            
            internal DataColumn RegionLongNameColumn {
                get {
                    return this.columnRegionLongName;
                }
            }
            
            internal DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a Region;
            /// an index outside 0 to Count-1 throws from the Rows collection.
            /// </summary>
            public Region this[int index] {
                get {
                    return ((Region)(this.Rows[index]));
                }
            }
            
            public event RegionChangeEventHandler RegionChanged;
            
            public event RegionChangeEventHandler RegionChanging;
            
            public event RegionChangeEventHandler RegionDeleted;
            
            public event RegionChangeEventHandler RegionDeleting;
            
            public void AddRegion(Region row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The null first item leaves the region_id value that the auto-increment column
            /// already gave the new row, so the table assigns the ids: with the default seed 0 and
            /// step 1, three regions added in a row get ids 0, 1 and 2. The names are placed before
            /// the row joins the table, which the read-only columns still allow.
            /// </summary>
            public Region AddRegion(string RegionShortName, string RegionLongName, string Country) {
                Region rowRegion = ((Region)(this.NewRow()));
                rowRegion.ItemArray = new object[] {
                        null,
                        RegionShortName,
                        RegionLongName,
                        Country};
                this.Rows.Add(rowRegion);
                return rowRegion;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Columns are added in the order id, short name, long name, country, and the item
            /// array in AddRegion relies on that order.
            /// </summary>
            private void InitClass() {
                this.columnRegionID = new DataColumn("region_id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnRegionShortName = new DataColumn("short_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionShortName);
                this.columnRegionLongName = new DataColumn("long_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionLongName);
                this.columnCountry = new DataColumn("country", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                // region_id numbers itself and refuses nulls. It and the three name columns are
                // read-only, so once a row is in the table its cells can no longer be assigned,
                // and values must be set on a detached row from NewRegion before it is added.
                this.columnRegionID.AutoIncrement = true;
                this.columnRegionID.AllowDBNull = false;
                this.columnRegionID.ReadOnly = true;
                this.columnRegionShortName.ReadOnly = true;
                this.columnRegionLongName.ReadOnly = true;
                this.columnCountry.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached row whose id is already numbered; it joins the table only through
            /// AddRegion(Region).
            /// </summary>
            public Region NewRegion() {
                return ((Region)(this.NewRow()));
            }
            
            /// <summary>
            /// Overriding the row factory makes rows from NewRow, and rows loaded from XML or
            /// serialization, Region instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Region(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(Region);
            }
            
            /// <summary>
            /// The base call runs first, so ordinary RowChanged handlers fire before the typed
            /// RegionChanged event; the three overrides below keep the same order.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RegionChanged != null)) {
                    this.RegionChanged(this, new RegionChangeEvent(((Region)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RegionChanging != null)) {
                    this.RegionChanging(this, new RegionChangeEvent(((Region)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RegionDeleted != null)) {
                    this.RegionDeleted(this, new RegionChangeEvent(((Region)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RegionDeleting != null)) {
                    this.RegionDeleting(this, new RegionChangeEvent(((Region)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so no pending
            /// deletion is left behind.
            /// </summary>
            public void RemoveRegion(Region row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// A typed row whose properties reach the table's columns through column objects rather
        /// than by column name.
        /// </summary>
        public class Region : DataRow {
            
            private RegionsDataTable tableRegions;
            
            internal Region(DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table so each property can look up its column object.
                this.tableRegions = ((RegionsDataTable)(this.Table));
            }
            
            /// <summary>
            /// region_id refuses nulls, so the int cast in the getter does not meet DBNull; the
            /// setter throws once the row is in the table, because the column is read-only.
            /// </summary>
            public int RegionID {
                get {
                    return ((int)(this[this.tableRegions.RegionIDColumn]));
                }
                set {
                    this[this.tableRegions.RegionIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell fails the string cast, and the InvalidCastException is rethrown as
            /// StrongTypingException, so callers should test IsRegionShortNameNull first. The long
            /// name and country getters below work the same way.
            /// </summary>
            public string RegionShortName {
                get {
                    try {
                        return ((string)(this[this.tableRegions.RegionShortNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegions.RegionShortNameColumn] = value;
                }
            }
            
            public string RegionLongName {
                get {
                    try {
                        return ((string)(this[this.tableRegions.RegionLongNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegions.RegionLongNameColumn] = value;
                }
            }
            
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableRegions.CountryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegions.CountryColumn] = value;
                }
            }
            
            /// <summary>
            /// Each nullable string column has a null test and a null setter; setting DBNull on a
            /// row already in the table is still refused, because these columns are read-only.
            /// </summary>
            public bool IsRegionShortNameNull() {
                return this.IsNull(this.tableRegions.RegionShortNameColumn);
            }
            
            public void SetRegionShortNameNull() {
                this[this.tableRegions.RegionShortNameColumn] = System.Convert.DBNull;
            }
            
            public bool IsRegionLongNameNull() {
                return this.IsNull(this.tableRegions.RegionLongNameColumn);
            }
            
            public void SetRegionLongNameNull() {
                this[this.tableRegions.RegionLongNameColumn] = System.Convert.DBNull;
            }
            
            public bool IsCountryNull() {
                return this.IsNull(this.tableRegions.CountryColumn);
            }
            
            public void SetCountryNull() {
                this[this.tableRegions.CountryColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Carries the typed row and the DataRowAction from the underlying DataRowChangeEventArgs,
        /// so RegionChangeEventHandler subscribers get the row without casting.
        /// </summary>
        public class RegionChangeEvent : EventArgs {
            
            private Region eventRow;
            
            private DataRowAction eventAction;
            
            public RegionChangeEvent(Region row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Region Row {
                get {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
