/*
 * Holds a list of subcategory records in memory as a typed ADO.NET DataSet with a single table
 * whose rows carry an ID, a parent category ID and a name. Both constructors run InitClass, which
 * builds the table and its columns before any data is read into it. The nested table produces
 * SubCategory rows through NewRowFromBuilder, so its indexer, NewSubCategory, AddSubCategory and
 * event overrides can cast each row to that type. Standard DataTable row events are re-raised as
 * typed events that carry the row and its DataRowAction. XML support writes the schema through a
 * memory stream and reads incoming data into the existing schema.
 */
namespace sysaZa.Data {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListSubCategoriesData : global::System.Data.DataSet {
        
        /// <summary>
        /// Created once by InitClass and also added to Tables, so this field and the Tables
        /// collection point at the same table object.
        /// </summary>
        private SubCategoriesDataTable tableSubCategories;
        
        public ListSubCategoriesData() {
            this.InitClass();
        }

        /// <summary>
        /// InitClass runs before GetSerializationData so that the typed table and its columns are
        /// in place when the serialized content is read into this DataSet.
        /// </summary>
        private ListSubCategoriesData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info,context);
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SubCategoriesDataTable SubCategories {
            get {
                return this.tableSubCategories;
            }
        }
        /// <summary>
        /// Returning false keeps designer serialization from persisting the Tables collection; the
        /// table comes from InitClass instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// InitClass adds no relations, so there is nothing to persist here.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// IgnoreSchema skips any schema inline in the XML and loads data into the schema that
        /// InitClass built; data that does not match that schema is dropped.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            base.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Builds the schema object by writing this DataSet's schema into an in-memory stream and
        /// parsing it back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds after writing; without this the reader would start at the end of the stream
            // and find no schema to read.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shared setup for both constructors: sets the DataSet name and XML namespace used when
        /// writing XML, then creates the one table and registers it in Tables.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListSubCategoriesData";
            this.Namespace = "http://tempuri.org/ListSubcategories.xsd";
            this.tableSubCategories = new SubCategoriesDataTable();
            base.Tables.Add(this.tableSubCategories);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize-property pattern so the designer does not persist the
        /// SubCategories property, matching ShouldSerializeTables.
        /// </summary>
        private bool ShouldSerializeSubCategories() {
            return false;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class SubCategoriesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column objects built in InitClass; the row class reads and writes values through
            /// them via the internal Column properties below.
            /// </summary>
            private global::System.Data.DataColumn columnSubCategoryID;
            
            private global::System.Data.DataColumn columnCategoryID;
            
            private global::System.Data.DataColumn columnSubCategoryName;

            /// <summary>
            /// The table name "SubCategories_List" is the element name used for its rows in XML;
            /// the columns are added by InitClass.
            /// </summary>
            internal SubCategoriesDataTable() : 
                    base("SubCategories_List") {
                this.InitClass();
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn SubCategoryIDColumn {
                get {
                    return this.columnSubCategoryID;
                }
            }
            
            internal global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            internal global::System.Data.DataColumn SubCategoryNameColumn {
                get {
                    return this.columnSubCategoryName;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to SubCategory; an out-of-range index fails
            /// inside Rows.
            /// </summary>
            public SubCategory this[int index] {
                get {
                    return ((SubCategory)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Each of the four events is raised by the matching On... override below, after the
            /// base DataTable event has fired.
            /// </summary>
            public event SubCategoryChangeEventHandler SubCategoryChanged;
            
            public event SubCategoryChangeEventHandler SubCategoryChanging;
            
            public event SubCategoryChangeEventHandler SubCategoryDeleted;
            
            public event SubCategoryChangeEventHandler SubCategoryDeleting;
            
            public void AddSubCategory(SubCategory row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The array order must match the column order from InitClass: ID, category ID, name.
            /// The null in the ID slot leaves subcategory_id to its AutoIncrement counter; with the
            /// default seed 0 and step 1, AddSubCategory(5, "Jazz") on an empty table yields ID 0,
            /// category 5, name "Jazz", and the next call yields ID 1.
            /// </summary>
            public SubCategory AddSubCategory(int CategoryID, string SubCategoryName) {
                SubCategory rowSubCategory = ((SubCategory)(this.NewRow()));
                rowSubCategory.ItemArray = new object[] {
                        null,
                        CategoryID,
                        SubCategoryName};
                this.Rows.Add(rowSubCategory);
                return rowSubCategory;
            }
            
            /// <summary>
            /// Enumerates the underlying Rows, so items come back as object and callers cast each
            /// to SubCategory.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Adds the columns in the order AddSubCategory relies on. The ID and category ID
            /// reject DBNull; the name accepts it, which the row's null helpers cover. All three
            /// are marked read-only.
            /// </summary>
            private void InitClass() {
                this.columnSubCategoryID = new global::System.Data.DataColumn("subcategory_id", typeof(int), "", global::System.Data.MappingType.Element);
                this.columnSubCategoryID.AutoIncrement = true;
                this.columnSubCategoryID.AllowDBNull = false;
                this.columnSubCategoryID.ReadOnly = true;
                base.Columns.Add(this.columnSubCategoryID);
                this.columnCategoryID = new global::System.Data.DataColumn("category_id", typeof(int), "", global::System.Data.MappingType.Element);
                this.columnCategoryID.AllowDBNull = false;
                this.columnCategoryID.ReadOnly = true;
                base.Columns.Add(this.columnCategoryID);
                this.columnSubCategoryName = new global::System.Data.DataColumn("subcategory_name", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnSubCategoryName.ReadOnly = true;
                base.Columns.Add(this.columnSubCategoryName);
            }
            
            public SubCategory NewSubCategory() {
                return ((SubCategory)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow build SubCategory instances, which every cast to SubCategory in this
            /// table depends on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SubCategory(builder);
            }
            
            /// <summary>
            /// Reports SubCategory as the row type this table produces.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(SubCategory);
            }
            
            /// <summary>
            /// The base handler runs first so the standard RowChanged event fires before the typed
            /// one; the typed event is skipped when it has no subscribers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SubCategoryChanged != null)) {
                    this.SubCategoryChanged(this, new SubCategoryChangeEvent(((SubCategory)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SubCategoryChanging != null)) {
                    this.SubCategoryChanging(this, new SubCategoryChangeEvent(((SubCategory)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// For deletions the typed event carries e.Action as reported by the base table, such
            /// as DataRowAction.Delete.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SubCategoryDeleted != null)) {
                    this.SubCategoryDeleted(this, new SubCategoryChangeEvent(((SubCategory)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SubCategoryDeleting != null)) {
                    this.SubCategoryDeleting(this, new SubCategoryChangeEvent(((SubCategory)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows entirely instead of only marking it deleted.
            /// </summary>
            public void RemoveSubCategory(SubCategory row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SubCategory : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached so each property can reach its column objects without casting
            /// Table again.
            /// </summary>
            private SubCategoriesDataTable tableSubCategories;

            internal SubCategory(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because rows are created by
                // SubCategoriesDataTable.NewRowFromBuilder.
                this.tableSubCategories = ((SubCategoriesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casts the stored value straight to int; the column rejects DBNull, so there is no
            /// null branch here.
            /// </summary>
            public int SubCategoryID {
                get {
                    return ((int)(this[this.tableSubCategories.SubCategoryIDColumn]));
                }
                set {
                    this[this.tableSubCategories.SubCategoryIDColumn] = value;
                }
            }
            
            public int CategoryID {
                get {
                    return ((int)(this[this.tableSubCategories.CategoryIDColumn]));
                }
                set {
                    this[this.tableSubCategories.CategoryIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull name comes back as string.Empty, so a null name and an empty name look
            /// alike unless IsSubCategoryNameNull is checked.
            /// </summary>
            public string SubCategoryName {
                get {
                    if (this.IsSubCategoryNameNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableSubCategories.SubCategoryNameColumn]));
                }
                set {
                    this[this.tableSubCategories.SubCategoryNameColumn] = value;
                }
            }
            
            public bool IsSubCategoryNameNull() {
                return this.IsNull(this.tableSubCategories.SubCategoryNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull; after this the getter returns string.Empty and IsSubCategoryNameNull
            /// returns true.
            /// </summary>
            public void SetSubCategoryNameNull() {
                this[this.tableSubCategories.SubCategoryNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event payload pairing a typed row with the DataRowAction behind the notification; both
        /// are fixed when the object is built.
        /// </summary>
        public class SubCategoryChangeEvent : global::System.EventArgs {
            
            private SubCategory eventRow;

            private global::System.Data.DataRowAction eventAction;

            public SubCategoryChangeEvent(SubCategory row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SubCategory Row {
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
        /// Signature shared by the four SubCategory events on the table.
        /// </summary>
        public delegate void SubCategoryChangeEventHandler(object sender, SubCategoryChangeEvent e);
    }
}
