/*
 * Holds region records in memory as a typed DataSet with one table, Region_Detail, of five
 * columns: an auto-increment region_id and four optional name strings for region and country. The
 * table's InitClass builds the columns once. RegionDetail reads and writes row values through the
 * table's internal column accessors, and the table raises base row events again as typed
 * RegionDetail events. Optional strings read back as an empty string when they hold DBNull, with
 * Is...Null and Set...Null methods to test or clear them.
 */
namespace sysaZa.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RegionData : global::System.Data.DataSet {
        /// <summary>
        /// Created in InitClass and returned unchanged by RegionDetails, so all callers share one
        /// table.
        /// </summary>
        private RegionDetailsDataTable tableRegionDetails;
        public RegionData() {
            this.InitClass();
        }
        private RegionData(global::System.Runtime.Serialization.SerializationInfo info,
                    global::System.Runtime.Serialization.StreamingContext context) {
            // InitClass runs first, so the typed table exists before GetSerializationData reads
            // the serialized content into the set.
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RegionDetailsDataTable RegionDetails {
            get {
                return this.tableRegionDetails;
            }
        }
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps component serialization from
        /// persisting the Tables and Relations collections; the schema comes from InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // IgnoreSchema skips any inline schema and keeps only data that fits the existing
            // Region_Detail columns, so incoming XML cannot change the schema.
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds after writing so XmlSchema.Read parses the schema just written instead of
            // starting at the end of the stream.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        private void InitClass() {
            // DataSetName and Namespace set the root element name and namespace used when the set
            // is written to or read from XML.
            this.DataSetName = "RegionData";
            this.Namespace = "http://tempuri.org/RegionData.xsd";
            this.tableRegionDetails = new RegionDetailsDataTable();
            base.Tables.Add(this.tableRegionDetails);
        }
        /// <summary>
        /// Returning false keeps the designer from persisting RegionDetails on its own.
        /// </summary>
        private bool ShouldSerializeRegionDetails() {
            return false;
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class RegionDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnRegionShortName;
            private global::System.Data.DataColumn columnRegionLongName;
            private global::System.Data.DataColumn columnCountryShortName;
            private global::System.Data.DataColumn columnCountryLongName;
            /// <summary>
            /// Internal, so code outside this assembly gets the table only through
            /// RegionData.RegionDetails; the base constructor names it Region_Detail.
            /// </summary>
            internal RegionDetailsDataTable() : 
                    base("Region_Detail") {
                this.InitClass();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Column accessors used by the RegionDetail properties; each returns the column object
            /// InitClass created.
            /// </summary>
            internal global::System.Data.DataColumn RegionIDColumn {
                get {
                    return this.columnRegionID;
                }
            }
            internal global::System.Data.DataColumn RegionShortNameColumn {
                get {
                    return this.columnRegionShortName;
                }
            }
            internal global::System.Data.DataColumn RegionLongNameColumn {
                get {
                    return this.columnRegionLongName;
                }
            }
            internal global::System.Data.DataColumn CountryShortNameColumn {
                get {
                    return this.columnCountryShortName;
                }
            }
            internal global::System.Data.DataColumn CountryLongNameColumn {
                get {
                    return this.columnCountryLongName;
                }
            }
            /// <summary>
            /// The cast is valid because NewRowFromBuilder builds every row as RegionDetail; an
            /// index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public RegionDetail this[int index] {
                get {
                    return ((RegionDetail)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Raised from the On... overrides, each after its matching base event.
            /// </summary>
            public event RegionDetailChangeEventHandler RegionDetailChanged;
            public event RegionDetailChangeEventHandler RegionDetailChanging;
            public event RegionDetailChangeEventHandler RegionDetailDeleted;
            public event RegionDetailChangeEventHandler RegionDetailDeleting;
            /// <summary>
            /// Adds a caller-built row from NewRegionDetail; Rows.Add rejects a row that already
            /// belongs to a table.
            /// </summary>
            public void AddRegionDetail(RegionDetail row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Every argument may be null, because only region_id rejects DBNull; the new row is
            /// returned so the caller can read its RegionID.
            /// </summary>
            public RegionDetail AddRegionDetail(string RegionShortName, string RegionLongName, string CountryShortName, string CountryLongName) {
                RegionDetail rowRegionDetail = ((RegionDetail)(this.NewRow()));
                // Order must match InitClass. The leading null leaves region_id to the
                // auto-increment column: with the default seed and step the first row gets 0 and
                // the second 1.
                rowRegionDetail.ItemArray = new object[] {
                        null,
                        RegionShortName,
                        RegionLongName,
                        CountryShortName,
                        CountryLongName};
                this.Rows.Add(rowRegionDetail);
                return rowRegionDetail;
            }
            /// <summary>
            /// Yields the table's rows, each a RegionDetail typed as object.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// Column order here is the order AddRegionDetail's ItemArray depends on, and the names
            /// are the XML element names for each row.
            /// </summary>
            private void InitClass() {
                this.columnRegionID = new global::System.Data.DataColumn("region_id", typeof(int), null, global::System.Data.MappingType.Element);
                // Seed and step stay at their defaults of 0 and 1. ReadOnly blocks changing
                // region_id once the row is in the table, so the RegionID setter then throws.
                this.columnRegionID.AutoIncrement = true;
                this.columnRegionID.AllowDBNull = false;
                this.columnRegionID.ReadOnly = true;
                base.Columns.Add(this.columnRegionID);
                // The four name columns keep AllowDBNull true, which the row getters map to an
                // empty string.
                this.columnRegionShortName = new global::System.Data.DataColumn("region_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionShortName);
                this.columnRegionLongName = new global::System.Data.DataColumn("region_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionLongName);
                this.columnCountryShortName = new global::System.Data.DataColumn("country_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryShortName);
                this.columnCountryLongName = new global::System.Data.DataColumn("country_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryLongName);
            }
            /// <summary>
            /// Returns a detached row; it joins Rows only when passed to AddRegionDetail.
            /// </summary>
            public RegionDetail NewRegionDetail() {
                return ((RegionDetail)(this.NewRow()));
            }
            /// <summary>
            /// Makes the base NewRow and row loading produce RegionDetail, which every cast to
            /// RegionDetail relies on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RegionDetail(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RegionDetail);
            }
            /// <summary>
            /// Base event first, then the typed one with a new RegionDetailChangeEvent carrying the
            /// same row and action; nothing typed is raised without a handler.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RegionDetailChanged != null)) {
                    this.RegionDetailChanged(this, new RegionDetailChangeEvent(((RegionDetail)(e.Row)), e.Action));
                }
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RegionDetailChanging != null)) {
                    this.RegionDetailChanging(this, new RegionDetailChangeEvent(((RegionDetail)(e.Row)), e.Action));
                }
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RegionDetailDeleted != null)) {
                    this.RegionDetailDeleted(this, new RegionDetailChangeEvent(((RegionDetail)(e.Row)), e.Action));
                }
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RegionDetailDeleting != null)) {
                    this.RegionDetailDeleting(this, new RegionDetailChangeEvent(((RegionDetail)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Removes the row outright rather than marking it deleted.
            /// </summary>
            public void RemoveRegionDetail(RegionDetail row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class RegionDetail : global::System.Data.DataRow {
            private RegionDetailsDataTable tableRegionDetails;
            internal RegionDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder comes from RegionDetailsDataTable.NewRowFromBuilder, so Table casts
                // to the typed table.
                this.tableRegionDetails = ((RegionDetailsDataTable)(this.Table));
            }
            /// <summary>
            /// region_id rejects DBNull, so no null check is made before the int cast.
            /// </summary>
            public int RegionID {
                get {
                    return ((int)(this[this.tableRegionDetails.RegionIDColumn]));
                }
                set {
                    this[this.tableRegionDetails.RegionIDColumn] = value;
                }
            }
            /// <summary>
            /// Returns an empty string for DBNull, as the other three name properties do, so
            /// IsRegionShortNameNull is needed to tell a null column from a stored empty string.
            /// </summary>
            public string RegionShortName {
                get {
                    if ((this.IsRegionShortNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRegionDetails.RegionShortNameColumn]));
                    }
                }
                set {
                    this[this.tableRegionDetails.RegionShortNameColumn] = value;
                }
            }
            public string RegionLongName {
                get {
                    if ((this.IsRegionLongNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRegionDetails.RegionLongNameColumn]));
                    }
                }
                set {
                    this[this.tableRegionDetails.RegionLongNameColumn] = value;
                }
            }
            public string CountryShortName {
                get {
                    if ((this.IsCountryShortNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRegionDetails.CountryShortNameColumn]));
                    }
                }
                set {
                    this[this.tableRegionDetails.CountryShortNameColumn] = value;
                }
            }
            public string CountryLongName {
                get {
                    if ((this.IsCountryLongNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableRegionDetails.CountryLongNameColumn]));
                    }
                }
                set {
                    this[this.tableRegionDetails.CountryLongNameColumn] = value;
                }
            }
            /// <summary>
            /// Tests for DBNull, the state the getter reports as an empty string.
            /// </summary>
            public bool IsRegionShortNameNull() {
                return this.IsNull(this.tableRegionDetails.RegionShortNameColumn);
            }
            /// <summary>
            /// Clears the column by storing Convert.DBNull; assigning an empty string through the
            /// property stores an empty string instead.
            /// </summary>
            public void SetRegionShortNameNull() {
                this[this.tableRegionDetails.RegionShortNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsRegionLongNameNull() {
                return this.IsNull(this.tableRegionDetails.RegionLongNameColumn);
            }
            public void SetRegionLongNameNull() {
                this[this.tableRegionDetails.RegionLongNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsCountryShortNameNull() {
                return this.IsNull(this.tableRegionDetails.CountryShortNameColumn);
            }
            public void SetCountryShortNameNull() {
                this[this.tableRegionDetails.CountryShortNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsCountryLongNameNull() {
                return this.IsNull(this.tableRegionDetails.CountryLongNameColumn);
            }
            public void SetCountryLongNameNull() {
                this[this.tableRegionDetails.CountryLongNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class RegionDetailChangeEvent : global::System.EventArgs {
            private RegionDetail eventRow;
            private global::System.Data.DataRowAction eventAction;
            public RegionDetailChangeEvent(RegionDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public RegionDetail Row {
                get {
                    return this.eventRow;
                }
            }
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler signature for the four typed events of RegionDetailsDataTable, whose sender is
        /// that table.
        /// </summary>
        public delegate void RegionDetailChangeEventHandler(object sender, RegionDetailChangeEvent e);
    }
}
