/*
 * Holds participant records in memory as a typed DataSet with one table, Participant_Detail, whose
 * thirteen columns are built in a fixed order by the table's InitClass. Callers create rows
 * through the table's NewParticipantDetail or AddParticipantDetail. They read and write values
 * through the typed properties of ParticipantDetail, and test or clear optional columns with its
 * Is...Null and Set...Null pairs. Every row reaches its values through the table's internal column
 * accessors, so the column objects created once in InitClass are the state all three types share.
 * Base DataTable row events are raised again as typed events carrying a
 * ParticipantDetailChangeEvent.
 */
namespace sysaZa.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ParticipantData : global::System.Data.DataSet {
        /// <summary>
        /// The set's single table, created once in InitClass and returned unchanged by
        /// ParticipantDetails, so every caller works on the same instance.
        /// </summary>
        private ParticipantDetailsDataTable tableParticipantDetails;
        public ParticipantData() {
            // Builds the table and its columns before any data can be added; until InitClass runs,
            // ParticipantDetails would return null.
            this.InitClass();
        }
        private ParticipantData(global::System.Runtime.Serialization.SerializationInfo info,
                    global::System.Runtime.Serialization.StreamingContext context) {
            // InitClass runs first so the typed table and its columns already exist when
            // GetSerializationData reads the serialized content into the set.
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParticipantDetailsDataTable ParticipantDetails {
            get {
                return this.tableParticipantDetails;
            }
        }
        /// <summary>
        /// Returning false keeps component serialization from persisting the Tables collection; the
        /// table comes from InitClass in the constructor instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        /// <summary>
        /// Likewise keeps the Relations collection from being persisted; InitClass defines no
        /// relations.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        /// <summary>
        /// Reads with XmlReadMode.IgnoreSchema, so any inline schema in the stream is skipped and
        /// only data matching the existing Participant_Detail columns is loaded; incoming XML never
        /// alters the schema built by InitClass.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Writes the set's own schema into memory and parses it back as an XmlSchema object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing; without this the reader would start at the end of
            // the stream and find no schema to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        private void InitClass() {
            // DataSetName and Namespace become the root element name and the namespace of the XML
            // and schema the set writes and reads, so changing either changes that XML.
            this.DataSetName = "ParticipantData";
            this.Namespace = "http://tempuri.org/ParticipantData.xsd";
            this.tableParticipantDetails = new ParticipantDetailsDataTable();
            base.Tables.Add(this.tableParticipantDetails);
        }
        /// <summary>
        /// Returning false keeps the designer from persisting the ParticipantDetails property on
        /// its own.
        /// </summary>
        private bool ShouldSerializeParticipantDetails() {
            return false;
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class ParticipantDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Column objects created once in InitClass; the internal ...Column properties expose
            /// them so ParticipantDetail can index row values by column object rather than by name.
            /// </summary>
            private global::System.Data.DataColumn columnParticipantID;
            private global::System.Data.DataColumn columnCategoryID;
            private global::System.Data.DataColumn columnCategory;
            private global::System.Data.DataColumn columnSubcategoryID;
            private global::System.Data.DataColumn columnSubcategory;
            private global::System.Data.DataColumn columnParticipantName;
            private global::System.Data.DataColumn columnSalutation;
            private global::System.Data.DataColumn columnLastName;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnMiddleInitial;
            private global::System.Data.DataColumn columnWebSite;
            private global::System.Data.DataColumn columnLinkToAPicture;
            private global::System.Data.DataColumn columnFeaturedFlag;
            /// <summary>
            /// Internal, so code outside this assembly gets a table only through
            /// ParticipantData.ParticipantDetails; the base constructor names the table
            /// Participant_Detail.
            /// </summary>
            internal ParticipantDetailsDataTable() : 
                    base("Participant_Detail") {
                this.InitClass();
            }
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Internal accessors used by the ParticipantDetail properties; each returns the column
            /// object InitClass created for it.
            /// </summary>
            internal global::System.Data.DataColumn ParticipantIDColumn {
                get {
                    return this.columnParticipantID;
                }
            }
            internal global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            internal global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            internal global::System.Data.DataColumn SubcategoryIDColumn {
                get {
                    return this.columnSubcategoryID;
                }
            }
            internal global::System.Data.DataColumn SubcategoryColumn {
                get {
                    return this.columnSubcategory;
                }
            }
            internal global::System.Data.DataColumn ParticipantNameColumn {
                get {
                    return this.columnParticipantName;
                }
            }
            internal global::System.Data.DataColumn SalutationColumn {
                get {
                    return this.columnSalutation;
                }
            }
            internal global::System.Data.DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }
            internal global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }
            internal global::System.Data.DataColumn MiddleInitialColumn {
                get {
                    return this.columnMiddleInitial;
                }
            }
            internal global::System.Data.DataColumn WebSiteColumn {
                get {
                    return this.columnWebSite;
                }
            }
            internal global::System.Data.DataColumn LinkToAPictureColumn {
                get {
                    return this.columnLinkToAPicture;
                }
            }
            internal global::System.Data.DataColumn FeaturedFlagColumn {
                get {
                    return this.columnFeaturedFlag;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a
            /// ParticipantDetail; an index outside 0 to Count - 1 makes Rows throw
            /// IndexOutOfRangeException.
            /// </summary>
            public ParticipantDetail this[int index] {
                get {
                    return ((ParticipantDetail)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Typed forms of the base RowChanged, RowChanging, RowDeleted and RowDeleting events,
            /// each raised from the matching On... override after the base event.
            /// </summary>
            public event ParticipantDetailChangeEventHandler ParticipantDetailChanged;
            public event ParticipantDetailChangeEventHandler ParticipantDetailChanging;
            public event ParticipantDetailChangeEventHandler ParticipantDetailDeleted;
            public event ParticipantDetailChangeEventHandler ParticipantDetailDeleting;
            /// <summary>
            /// Adds a row the caller built with NewParticipantDetail and filled in; Rows.Add throws
            /// if the row already belongs to a table.
            /// </summary>
            public void AddParticipantDetail(ParticipantDetail row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Builds, fills and adds a row in one call and returns it, so the caller can read the
            /// ParticipantID it was given. Category and FeaturedFlag go to columns that reject
            /// DBNull, so they need values for the add to succeed.
            /// </summary>
            public ParticipantDetail AddParticipantDetail(int CategoryID, string Category, int SubcategoryID, string Subcategory, string ParticipantName, string Salutation, string LastName, string FirstName, string MiddleInitial, string WebSite, string LinkToAPicture, string FeaturedFlag) {
                ParticipantDetail rowParticipantDetail = ((ParticipantDetail)(this.NewRow()));
                // The array order must match the column order in InitClass. The leading null
                // stands for participant_id: a null entry in ItemArray supplies no value, so the
                // auto-increment column assigns the ID itself.
                rowParticipantDetail.ItemArray = new object[] {
                        null,
                        CategoryID,
                        Category,
                        SubcategoryID,
                        Subcategory,
                        ParticipantName,
                        Salutation,
                        LastName,
                        FirstName,
                        MiddleInitial,
                        WebSite,
                        LinkToAPicture,
                        FeaturedFlag};
                // Adding checks the column constraints and raises the Changing and Changed events
                // with action Add.
                this.Rows.Add(rowParticipantDetail);
                return rowParticipantDetail;
            }
            /// <summary>
            /// Enumerates Rows, so each item is a ParticipantDetail typed as object and must be
            /// cast back by the caller.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// Creates the columns in the order AddParticipantDetail's ItemArray relies on;
            /// inserting or reordering a column here means changing that array too. The column
            /// names are the XML element names used for each row.
            /// </summary>
            private void InitClass() {
                this.columnParticipantID = new global::System.Data.DataColumn("participant_id", typeof(int), null, global::System.Data.MappingType.Element);
                // AutoIncrement keeps the default seed 0 and step 1, so the first row added gets
                // ParticipantID 0 and the next 1. ReadOnly blocks changing the value once the row
                // is in the table, so the ParticipantID setter then throws.
                this.columnParticipantID.AutoIncrement = true;
                this.columnParticipantID.AllowDBNull = false;
                this.columnParticipantID.ReadOnly = true;
                base.Columns.Add(this.columnParticipantID);
                this.columnCategoryID = new global::System.Data.DataColumn("category_id", typeof(int), null, global::System.Data.MappingType.Element);
                // category_id, category and featured_flag are the only columns besides
                // participant_id that reject DBNull; their row getters therefore cast without a
                // null check.
                this.columnCategoryID.AllowDBNull = false;
                base.Columns.Add(this.columnCategoryID);
                this.columnCategory = new global::System.Data.DataColumn("category", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCategory.AllowDBNull = false;
                base.Columns.Add(this.columnCategory);
                // subcategory_id through link_to_a_picture keep the default AllowDBNull of true,
                // which is why ParticipantDetail gives each of them an Is...Null and Set...Null
                // pair.
                this.columnSubcategoryID = new global::System.Data.DataColumn("subcategory_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcategoryID);
                this.columnSubcategory = new global::System.Data.DataColumn("subcategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcategory);
                this.columnParticipantName = new global::System.Data.DataColumn("participant_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantName);
                this.columnSalutation = new global::System.Data.DataColumn("salutation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalutation);
                this.columnLastName = new global::System.Data.DataColumn("last_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnFirstName = new global::System.Data.DataColumn("first_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnMiddleInitial = new global::System.Data.DataColumn("middle_initial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddleInitial);
                this.columnWebSite = new global::System.Data.DataColumn("web_site", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebSite);
                this.columnLinkToAPicture = new global::System.Data.DataColumn("link_to_a_picture", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkToAPicture);
                this.columnFeaturedFlag = new global::System.Data.DataColumn("featured_flag", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFeaturedFlag.AllowDBNull = false;
                base.Columns.Add(this.columnFeaturedFlag);
            }
            /// <summary>
            /// Returns a detached row with this table's schema; it is not in Rows, and raises no
            /// Changed event for an add, until it is passed to AddParticipantDetail.
            /// </summary>
            public ParticipantDetail NewParticipantDetail() {
                return ((ParticipantDetail)(this.NewRow()));
            }
            /// <summary>
            /// The base NewRow and row loading call this to build each row; returning
            /// ParticipantDetail here is what makes every cast to ParticipantDetail in these
            /// classes valid.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParticipantDetail(builder);
            }
            /// <summary>
            /// Reports ParticipantDetail as the row type, matching what NewRowFromBuilder builds.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ParticipantDetail);
            }
            /// <summary>
            /// Each On... override calls the base first, so handlers of the untyped event run
            /// before the typed one. The typed event gets a new ParticipantDetailChangeEvent with
            /// the same row and action, and nothing is raised when it has no handler.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ParticipantDetailChanged != null)) {
                    this.ParticipantDetailChanged(this, new ParticipantDetailChangeEvent(((ParticipantDetail)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before the change is applied, carrying the action, such as Add or Change,
            /// that is about to happen.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParticipantDetailChanging != null)) {
                    this.ParticipantDetailChanging(this, new ParticipantDetailChangeEvent(((ParticipantDetail)(e.Row)), e.Action));
                }
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParticipantDetailDeleted != null)) {
                    this.ParticipantDetailDeleted(this, new ParticipantDetailChangeEvent(((ParticipantDetail)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before a row is deleted, while its current values can still be read through
            /// the typed properties.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParticipantDetailDeleting != null)) {
                    this.ParticipantDetailDeleting(this, new ParticipantDetailChangeEvent(((ParticipantDetail)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Rows.Remove drops the row outright rather than marking it deleted, so no deleted
            /// version stays in the table.
            /// </summary>
            public void RemoveParticipantDetail(ParticipantDetail row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ParticipantDetail : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once at construction so each property can reach its column
            /// accessor without casting Table again.
            /// </summary>
            private ParticipantDetailsDataTable tableParticipantDetails;
            internal ParticipantDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder comes from ParticipantDetailsDataTable.NewRowFromBuilder, so Table
                // is that typed table and the cast succeeds.
                this.tableParticipantDetails = ((ParticipantDetailsDataTable)(this.Table));
            }
            /// <summary>
            /// No null handling, because participant_id rejects DBNull; assigning it on a row
            /// already in the table throws, since the column is read-only.
            /// </summary>
            public int ParticipantID {
                get {
                    return ((int)(this[this.tableParticipantDetails.ParticipantIDColumn]));
                }
                set {
                    this[this.tableParticipantDetails.ParticipantIDColumn] = value;
                }
            }
            /// <summary>
            /// Returns the raw value. On a fresh row from NewParticipantDetail that has not been
            /// assigned yet, the value is DBNull and the int cast throws InvalidCastException.
            /// </summary>
            public int CategoryID {
                get {
                    return ((int)(this[this.tableParticipantDetails.CategoryIDColumn]));
                }
                set {
                    this[this.tableParticipantDetails.CategoryIDColumn] = value;
                }
            }
            public string Category {
                get {
                    return ((string)(this[this.tableParticipantDetails.CategoryColumn]));
                }
                set {
                    this[this.tableParticipantDetails.CategoryColumn] = value;
                }
            }
            /// <summary>
            /// Maps DBNull to -1, so a stored -1 and a missing subcategory read the same unless
            /// IsSubcategoryIDNull is checked. Assigning -1 stores -1 and does not clear the
            /// column; SetSubcategoryIDNull does that.
            /// </summary>
            public int SubcategoryID {
                get {
                    if ((this.IsSubcategoryIDNull() == true)) {
                        return -1;
                    }
                    else {
                        return ((int)(this[this.tableParticipantDetails.SubcategoryIDColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.SubcategoryIDColumn] = value;
                }
            }
            /// <summary>
            /// Maps DBNull to an empty string, as each optional string property below does, so an
            /// empty string read back may mean DBNull or a stored empty value.
            /// </summary>
            public string Subcategory {
                get {
                    if ((this.IsSubcategoryNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.SubcategoryColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.SubcategoryColumn] = value;
                }
            }
            public string ParticipantName {
                get {
                    if ((this.IsParticipantNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.ParticipantNameColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.ParticipantNameColumn] = value;
                }
            }
            public string Salutation {
                get {
                    if ((this.IsSalutationNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.SalutationColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.SalutationColumn] = value;
                }
            }
            public string LastName {
                get {
                    if ((this.IsLastNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.LastNameColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.LastNameColumn] = value;
                }
            }
            public string FirstName {
                get {
                    if ((this.IsFirstNameNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.FirstNameColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.FirstNameColumn] = value;
                }
            }
            public string MiddleInitial {
                get {
                    if ((this.IsMiddleInitialNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.MiddleInitialColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.MiddleInitialColumn] = value;
                }
            }
            public string WebSite {
                get {
                    if ((this.IsWebSiteNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.WebSiteColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.WebSiteColumn] = value;
                }
            }
            public string LinkToAPicture {
                get {
                    if ((this.IsLinkToAPictureNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableParticipantDetails.LinkToAPictureColumn]));
                    }
                }
                set {
                    this[this.tableParticipantDetails.LinkToAPictureColumn] = value;
                }
            }
            /// <summary>
            /// featured_flag rejects DBNull, so like Category this getter casts directly with no
            /// null check.
            /// </summary>
            public string FeaturedFlag {
                get {
                    return ((string)(this[this.tableParticipantDetails.FeaturedFlagColumn]));
                }
                set {
                    this[this.tableParticipantDetails.FeaturedFlagColumn] = value;
                }
            }
            /// <summary>
            /// Each Is...Null method tests the stored value for DBNull, telling a null column apart
            /// from the -1 or empty string the getters return.
            /// </summary>
            public bool IsSubcategoryIDNull() {
                return this.IsNull(this.tableParticipantDetails.SubcategoryIDColumn);
            }
            /// <summary>
            /// Each Set...Null method clears its column by storing Convert.DBNull; assigning -1 or
            /// an empty string through a property stores that value instead.
            /// </summary>
            public void SetSubcategoryIDNull() {
                this[this.tableParticipantDetails.SubcategoryIDColumn] = global::System.Convert.DBNull;
            }
            public bool IsSubcategoryNull() {
                return this.IsNull(this.tableParticipantDetails.SubcategoryColumn);
            }
            public void SetSubcategoryNull() {
                this[this.tableParticipantDetails.SubcategoryColumn] = global::System.Convert.DBNull;
            }
            public bool IsParticipantNameNull() {
                return this.IsNull(this.tableParticipantDetails.ParticipantNameColumn);
            }
            public void SetParticipantNameNull() {
                this[this.tableParticipantDetails.ParticipantNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsSalutationNull() {
                return this.IsNull(this.tableParticipantDetails.SalutationColumn);
            }
            public void SetSalutationNull() {
                this[this.tableParticipantDetails.SalutationColumn] = global::System.Convert.DBNull;
            }
            public bool IsLastNameNull() {
                return this.IsNull(this.tableParticipantDetails.LastNameColumn);
            }
            public void SetLastNameNull() {
                this[this.tableParticipantDetails.LastNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableParticipantDetails.FirstNameColumn);
            }
            public void SetFirstNameNull() {
                this[this.tableParticipantDetails.FirstNameColumn] = global::System.Convert.DBNull;
            }
            public bool IsMiddleInitialNull() {
                return this.IsNull(this.tableParticipantDetails.MiddleInitialColumn);
            }
            public void SetMiddleInitialNull() {
                this[this.tableParticipantDetails.MiddleInitialColumn] = global::System.Convert.DBNull;
            }
            public bool IsWebSiteNull() {
                return this.IsNull(this.tableParticipantDetails.WebSiteColumn);
            }
            public void SetWebSiteNull() {
                this[this.tableParticipantDetails.WebSiteColumn] = global::System.Convert.DBNull;
            }
            public bool IsLinkToAPictureNull() {
                return this.IsNull(this.tableParticipantDetails.LinkToAPictureColumn);
            }
            public void SetLinkToAPictureNull() {
                this[this.tableParticipantDetails.LinkToAPictureColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class ParticipantDetailChangeEvent : global::System.EventArgs {
            private ParticipantDetail eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ParticipantDetailChangeEvent(ParticipantDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ParticipantDetail Row {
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
        /// Signature shared by the four typed events of ParticipantDetailsDataTable, whose sender
        /// is that table.
        /// </summary>
        public delegate void ParticipantDetailChangeEventHandler(object sender, ParticipantDetailChangeEvent e);
    }
}
