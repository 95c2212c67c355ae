/*
 * Holds a list of categories in a typed DataSet with one table whose rows are Category objects,
 * each with an auto-numbered integer id and a required name. InitClass builds the single table on
 * normal construction and again before serialized data is loaded, so the table exists before any
 * rows arrive. The table creates every row through NewRowFromBuilder, which is why rows, indexer
 * results and event arguments can all be cast to Category. Row change and delete notifications
 * from the DataTable base are raised again as typed Category events after the base handlers have
 * run.
 */
namespace sysaZa.Data {
    using System;
    
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListCategoriesData : System.Data.DataSet {
        
        /// <summary>
        /// The only table of this DataSet. InitClass creates it once and also adds it to the base
        /// Tables collection, so the Categories property and Tables reach the same object.
        /// </summary>
        private CategoriesDataTable tableCategories;

        public ListCategoriesData() {
            this.InitClass();
        }
        
        /// <summary>
        /// Deserializing constructor. InitClass must run before GetSerializationData so that the
        /// Categories table and its columns exist for the incoming rows to fill.
        /// </summary>
        private ListCategoriesData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CategoriesDataTable Categories {
            get {
                return this.tableCategories;
            }
        }

        /// <summary>
        /// Returning false reports to the DataSet base that the Tables collection need not be
        /// persisted, because InitClass rebuilds the table whenever an instance is made.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Reports the Relations collection as not needing persistence in the same way; InitClass
        /// defines no relations.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IgnoreSchema skips any inline schema and loads only the data that matches the table and
        /// columns already made by InitClass. Data that does not fit that schema is discarded.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            this.ReadXml(reader, System.Data.XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Builds the schema object by writing this DataSet's schema into a memory stream and
        /// parsing it back as an XmlSchema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, or the reader would start at the end of
            // the stream and find no schema.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Sets the DataSet name and namespace, then creates the table and adds it to Tables. Both
        /// constructors depend on this running before anything else.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListCategoriesData";
            this.Namespace = "http://tempuri.org/ListCategoriesData.xsd";
            this.tableCategories = new CategoriesDataTable();
            base.Tables.Add(this.tableCategories);
        }
        
        /// <summary>
        /// Always reports the Categories property as not to be persisted.
        /// </summary>
        private bool ShouldSerializeCategories() {
            return false;
        }
        
        /// <summary>
        /// Signature of the four typed row events. The second argument carries the Category row and
        /// the DataRowAction taken from the base event.
        /// </summary>
        public delegate void CategoryChangeEventHandler(object sender, CategoryChangeEvent e);

        /// <summary>
        /// Typed table named Categories_List whose rows are Category objects. It can be enumerated
        /// directly and raises row events again in typed form.
        /// </summary>
        public class CategoriesDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnCategoryID;
            
            private System.Data.DataColumn columnCategoryName;

            /// <summary>
            /// Backing delegates for the four public events. Each field stays null until a handler
            /// is added, and a null field means that event is not raised.
            /// </summary>
            private CategoryChangeEventHandler CategoryChangedEvent;
            
            private CategoryChangeEventHandler CategoryChangingEvent;
            
            private CategoryChangeEventHandler CategoryDeletedEvent;
            
            private CategoryChangeEventHandler CategoryDeletingEvent;
            
            internal CategoriesDataTable() : 
                    base("Categories_List") {
                this.InitClass();
            }

            public event CategoryChangeEventHandler CategoryChanged {
                // Synchronized locks on this table instance, so concurrent add and remove calls do
                // not lose handlers. Combine appends, so a handler added twice runs twice and one
                // Remove takes off a single copy.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CategoryChangedEvent = (CategoryChangeEventHandler)System.Delegate.Combine(this.CategoryChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CategoryChangedEvent = (CategoryChangeEventHandler)System.Delegate.Remove(this.CategoryChangedEvent, value);
                }
            }

            public event CategoryChangeEventHandler CategoryChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CategoryChangingEvent = (CategoryChangeEventHandler)System.Delegate.Combine(this.CategoryChangingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CategoryChangingEvent = (CategoryChangeEventHandler)System.Delegate.Remove(this.CategoryChangingEvent, value);
                }
            }

            public event CategoryChangeEventHandler CategoryDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CategoryDeletedEvent = (CategoryChangeEventHandler)System.Delegate.Combine(this.CategoryDeletedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CategoryDeletedEvent = (CategoryChangeEventHandler)System.Delegate.Remove(this.CategoryDeletedEvent, value);
                }
            }

            public event CategoryChangeEventHandler CategoryDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CategoryDeletingEvent = (CategoryChangeEventHandler)System.Delegate.Combine(this.CategoryDeletingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CategoryDeletingEvent = (CategoryChangeEventHandler)System.Delegate.Remove(this.CategoryDeletingEvent, value);
                }
            }

            /// <summary>
            /// Equals Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The column objects are handed to Category so that its properties index by column
            /// rather than by name.
            /// </summary>
            internal System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            internal System.Data.DataColumn CategoryNameColumn {
                get {
                    return this.columnCategoryName;
                }
            }
            
            /// <summary>
            /// Casts the base row at that position; the cast holds because NewRowFromBuilder makes
            /// every row a Category. An index out of range throws from Rows.
            /// </summary>
            public Category this[int index] {
                get {
                    return ((Category)(this.Rows[index]));
                }
            }
            
            public void AddCategory(Category row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates a detached row, fills it and adds it. The null in the first slot leaves
            /// category_id to auto-increment, so with the default seed 0 and step 1,
            /// AddCategory("Books") on a new table yields id 0 and the next call yields id 1. The
            /// values go in before Rows.Add because both columns become read-only once the row is
            /// in the table.
            /// </summary>
            public Category AddCategory(string CategoryName) {
                Category rowCategory = ((Category)(this.NewRow()));
                rowCategory.ItemArray = new object[] {
                        null,
                        CategoryName};
                this.Rows.Add(rowCategory);
                return rowCategory;
            }
            
            /// <summary>
            /// Enumerates the underlying rows; each item is a Category but is typed as object.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Defines the two columns. category_id auto-increments, and both columns reject DBNull
            /// and are read-only, so values can be set on a detached row but not changed after it
            /// is added.
            /// </summary>
            private void InitClass() {
                this.columnCategoryID = new System.Data.DataColumn("category_id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnCategoryName = new System.Data.DataColumn("category_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryName);
                this.columnCategoryID.AutoIncrement = true;
                this.columnCategoryID.AllowDBNull = false;
                this.columnCategoryID.ReadOnly = true;
                this.columnCategoryName.AllowDBNull = false;
                this.columnCategoryName.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached Category with this table's columns. It is not in Rows until it is
            /// passed to AddCategory.
            /// </summary>
            public Category NewCategory() {
                return ((Category)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable base calls this whenever it makes a row. Returning Category here is
            /// what makes every cast to Category in this file valid.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Category(builder);
            }
            
            /// <summary>
            /// Reports Category to the DataTable base as the row type, matching NewRowFromBuilder.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(Category);
            }
            
            /// <summary>
            /// The base handler runs first, so untyped RowChanged subscribers see the change before
            /// CategoryChanged subscribers do.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CategoryChangedEvent != null)) {
                    this.CategoryChangedEvent(this, new CategoryChangeEvent(((Category)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base RowChanging handlers run before CategoryChanging
            /// handlers.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CategoryChangingEvent != null)) {
                    this.CategoryChangingEvent(this, new CategoryChangeEvent(((Category)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted handlers run before CategoryDeleted handlers.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CategoryDeletedEvent != null)) {
                    this.CategoryDeletedEvent(this, new CategoryChangeEvent(((Category)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting handlers run before CategoryDeleting handlers.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CategoryDeletingEvent != null)) {
                    this.CategoryDeletingEvent(this, new CategoryChangeEvent(((Category)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows directly rather than marking it Deleted, so Count no
            /// longer includes it.
            /// </summary>
            public void RemoveCategory(Category row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row that exposes the two columns as properties. Its constructor is internal and is
        /// called by NewRowFromBuilder.
        /// </summary>
        public class Category : System.Data.DataRow {
            
            private CategoriesDataTable tableCategories;
            
            internal Category(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table so the properties can reach its column objects. The
                // builder sets Table, so it is available here.
                this.tableCategories = ((CategoriesDataTable)(this.Table));
            }

            /// <summary>
            /// The getter casts straight to int, which relies on the column rejecting DBNull. The
            /// setter throws once the row is in the table because the column is read-only.
            /// </summary>
            public int CategoryID {
                get {
                    return ((int)(this[this.tableCategories.CategoryIDColumn]));
                }
                set {
                    this[this.tableCategories.CategoryIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same pattern as CategoryID: it reads a non-null string and can be set
            /// only while the row is detached.
            /// </summary>
            public string CategoryName {
                get {
                    return ((string)(this[this.tableCategories.CategoryNameColumn]));
                }
                set {
                    this[this.tableCategories.CategoryNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Event data for the typed events. It pairs the affected row with the DataRowAction
        /// reported by the base, and both values are fixed at construction.
        /// </summary>
        public class CategoryChangeEvent : System.EventArgs {
            
            private Category eventRow;

            private System.Data.DataRowAction eventAction;
            
            public CategoryChangeEvent(Category row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public Category Row {
                get {
                    return this.eventRow;
                }
            }

            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
