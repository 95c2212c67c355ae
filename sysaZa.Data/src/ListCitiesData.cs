/*
 * Holds a list of city names in a typed DataSet with one table, Cities_List, whose rows are City
 * objects with a single required string column. InitClass creates the table on both normal and
 * deserializing construction, and the table makes every row through NewRowFromBuilder, so rows,
 * indexer results and event data can be cast to City. Row change and delete notifications from the
 * DataTable base are passed on as typed City events after the base handlers have run. No key or
 * unique constraint is defined, so the same name may appear in several rows.
 */
namespace sysaZa.Data {
    using System;
    
    
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListCitiesData : System.Data.DataSet {
        
        /// <summary>
        /// The single table. InitClass creates it and adds it to Tables, so the Cities property and
        /// Tables hold the same object.
        /// </summary>
        private CitiesDataTable tableCities;

        public ListCitiesData() {
            this.InitClass();
        }
        
        /// <summary>
        /// Deserializing constructor. InitClass must come first so the table and its name column
        /// exist before GetSerializationData loads rows into them.
        /// </summary>
        private ListCitiesData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public CitiesDataTable Cities {
            get {
                return this.tableCities;
            }
        }

        /// <summary>
        /// Returning false reports that the Tables collection need not be persisted, because
        /// InitClass recreates the table for every instance.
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
        /// IgnoreSchema ignores any inline schema and keeps only data that fits the existing
        /// Cities_List table; anything else is discarded.
        /// </summary>
        protected override void ReadXmlSerializable(System.Xml.XmlReader reader) {
            this.ReadXml(reader, System.Data.XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Writes the schema into a memory stream and parses it back into an XmlSchema object.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound to the start so the reader sees the schema just written rather
            // than the end of the stream.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Names the DataSet, sets its namespace, then creates the table and registers it in
        /// Tables. Both constructors call this first.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListCitiesData";
            this.Namespace = "http://tempuri.org/ListCitiesData.xsd";
            this.tableCities = new CitiesDataTable();
            base.Tables.Add(this.tableCities);
        }
        
        private bool ShouldSerializeCities() {
            return false;
        }
        
        /// <summary>
        /// Signature for the four typed row events; the argument pairs the City row with the base
        /// event's DataRowAction.
        /// </summary>
        public delegate void CityChangeEventHandler(object sender, CityChangeEvent e);

        /// <summary>
        /// Typed table whose rows are City objects. It can be enumerated directly and raises the
        /// base row events again in typed form.
        /// </summary>
        public class CitiesDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            
            private System.Data.DataColumn columnCityName;

            /// <summary>
            /// Backing delegates for the public events; a null field means no handler is attached
            /// and the event is skipped.
            /// </summary>
            private CityChangeEventHandler CityChangedEvent;
            
            private CityChangeEventHandler CityChangingEvent;
            
            private CityChangeEventHandler CityDeletedEvent;
            
            private CityChangeEventHandler CityDeletingEvent;
            
            internal CitiesDataTable() : 
                    base("Cities_List") {
                this.InitClass();
            }

            public event CityChangeEventHandler CityChanged {
                // The accessors are synchronized on the table instance. Combine and Remove work
                // per copy, so a handler added twice runs twice until it is removed twice.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CityChangedEvent = (CityChangeEventHandler)System.Delegate.Combine(this.CityChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CityChangedEvent = (CityChangeEventHandler)System.Delegate.Remove(this.CityChangedEvent, value);
                }
            }

            public event CityChangeEventHandler CityChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CityChangingEvent = (CityChangeEventHandler)System.Delegate.Combine(this.CityChangingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CityChangingEvent = (CityChangeEventHandler)System.Delegate.Remove(this.CityChangingEvent, value);
                }
            }

            public event CityChangeEventHandler CityDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CityDeletedEvent = (CityChangeEventHandler)System.Delegate.Combine(this.CityDeletedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CityDeletedEvent = (CityChangeEventHandler)System.Delegate.Remove(this.CityDeletedEvent, value);
                }
            }

            public event CityChangeEventHandler CityDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CityDeletingEvent = (CityChangeEventHandler)System.Delegate.Combine(this.CityDeletingEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CityDeletingEvent = (CityChangeEventHandler)System.Delegate.Remove(this.CityDeletingEvent, value);
                }
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Lets City index its value by column object.
            /// </summary>
            internal System.Data.DataColumn CityNameColumn {
                get {
                    return this.columnCityName;
                }
            }
            
            /// <summary>
            /// Casts the base row at that position to City; an index out of range throws from Rows.
            /// </summary>
            public City this[int index] {
                get {
                    return ((City)(this.Rows[index]));
                }
            }

            public void AddCity(City row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The one-element array matches the table's single column, so AddCity("Oslo") gives a
            /// row whose CityName is Oslo. The value must go in before Rows.Add because the name
            /// column is read-only once the row is attached.
            /// </summary>
            public City AddCity(string CityName) {
                City rowCity = ((City)(this.NewRow()));
                rowCity.ItemArray = new object[] {
                        CityName};
                this.Rows.Add(rowCity);
                return rowCity;
            }
            
            /// <summary>
            /// Returns the Rows enumerator; each item can be cast to City.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The single column, name, rejects DBNull and is read-only, so its value can be set
            /// only on a detached row.
            /// </summary>
            private void InitClass() {
                this.columnCityName = new System.Data.DataColumn("name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCityName);
                this.columnCityName.AllowDBNull = false;
                this.columnCityName.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached City; it joins the table only through AddCity.
            /// </summary>
            public City NewCity() {
                return ((City)(this.NewRow()));
            }

            /// <summary>
            /// Every row the DataTable base creates comes through here, so every row in this table
            /// is a City.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new City(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base that rows are of type City, matching NewRowFromBuilder.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(City);
            }
            
            /// <summary>
            /// The base RowChanged handlers run before CityChanged handlers.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CityChangedEvent != null)) {
                    this.CityChangedEvent(this, new CityChangeEvent(((City)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging handlers run before CityChanging handlers.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CityChangingEvent != null)) {
                    this.CityChangingEvent(this, new CityChangeEvent(((City)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleted handlers run before CityDeleted handlers.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CityDeletedEvent != null)) {
                    this.CityDeletedEvent(this, new CityChangeEvent(((City)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowDeleting handlers run before CityDeleting handlers.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CityDeletingEvent != null)) {
                    this.CityDeletingEvent(this, new CityChangeEvent(((City)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows at once rather than marking it Deleted, so Count drops by
            /// one.
            /// </summary>
            public void RemoveCity(City row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row with one property over the name column. NewRowFromBuilder calls its internal
        /// constructor.
        /// </summary>
        public class City : System.Data.DataRow {
            
            private CitiesDataTable tableCities;
            
            internal City(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table so CityName can reach the column object; the builder has
                // already set Table.
                this.tableCities = ((CitiesDataTable)(this.Table));
            }

            /// <summary>
            /// The getter casts to string, which relies on the column rejecting DBNull. The setter
            /// throws once the row is in the table because the column is read-only.
            /// </summary>
            public string CityName {
                get {
                    return ((string)(this[this.tableCities.CityNameColumn]));
                }
                set {
                    this[this.tableCities.CityNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        /// Event data pairing the affected City with the action from the base event; neither value
        /// changes after construction.
        /// </summary>
        public class CityChangeEvent : System.EventArgs {
            
            private City eventRow;

            private System.Data.DataRowAction eventAction;
            
            public CityChangeEvent(City row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public City Row {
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
