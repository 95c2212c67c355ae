/*
 * Holds a list of shipping methods in a typed DataSet with one table, where each row has an
 * auto-numbered id, a required provider name and an optional per-unit charge. Both construction
 * and deserialization go through InitClass, which adds the table. The table builds its three
 * columns, and its NewRowFromBuilder override makes every row a ShippingMethod, which the indexer,
 * the add methods and the event relays depend on. Each ShippingMethod reaches its cells through
 * column objects held by its owning table, and the table raises its row events again as
 * ShippingMethodChangeEvent.
 */
namespace sysaZa.Data {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListShippingMethodsData : DataSet {
        
        private ShippingMethodsDataTable tableShippingMethods;
        
        public ListShippingMethodsData() {
            this.InitClass();
        }
        
        /// <summary>
        /// The table is built before GetSerializationData runs, so the serialized rows have columns
        /// to load into.
        /// </summary>
        private ListShippingMethodsData(SerializationInfo info, StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ShippingMethodsDataTable ShippingMethods {
            get {
                return this.tableShippingMethods;
            }
        }
        
        /// <summary>
        /// False here and in ShouldSerializeRelations leaves tables and relations out of designer
        /// serialization, because InitClass rebuilds them.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Loads XML data into the existing columns and ignores any inline schema, so element names
        /// must match the column names set in the table's InitClass.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
        
        /// <summary>
        /// Writes the set's schema to memory as XSD, rewinds the stream so the reader starts at the
        /// beginning, and parses it back into an XmlSchema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Sets the set name and XML namespace and adds the one table, which every other member
        /// reaches through tableShippingMethods.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListShippingMethodsData";
            this.Namespace = "http://tempuri.org/ListShippingMethodsData.xsd";
            this.tableShippingMethods = new ShippingMethodsDataTable();
            base.Tables.Add(this.tableShippingMethods);
        }
        
        private bool ShouldSerializeShippingMethods() {
            return false;
        }
        
        public delegate void ShippingMethodChangeEventHandler(object sender, ShippingMethodChangeEvent e);
        
        /// <summary>
        /// foreach can walk the rows through IEnumerable, but each item is typed object and needs a
        /// cast to ShippingMethod.
        /// </summary>
        public class ShippingMethodsDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnShippingMethodID;
            
            private DataColumn columnProviderName;
            
            private DataColumn columnShippingChargePerUnit;
            
            internal ShippingMethodsDataTable() : 
                    base("ShippingMethods_List") {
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
            
            internal DataColumn ShippingMethodIDColumn {
                get {
                    return this.columnShippingMethodID;
                }
            }
            
            internal DataColumn ProviderNameColumn {
                get {
                    return this.columnProviderName;
                }
            }
            
            internal DataColumn ShippingChargePerUnitColumn {
                get {
                    return this.columnShippingChargePerUnit;
                }
            }
            
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder builds only ShippingMethod rows; an
            /// index out of range throws from the Rows collection.
            /// </summary>
            public ShippingMethod this[int index] {
                get {
                    return ((ShippingMethod)(this.Rows[index]));
                }
            }
            
            public event ShippingMethodChangeEventHandler ShippingMethodChanged;
            
            public event ShippingMethodChangeEventHandler ShippingMethodChanging;
            
            public event ShippingMethodChangeEventHandler ShippingMethodDeleted;
            
            public event ShippingMethodChangeEventHandler ShippingMethodDeleting;
            
            public void AddShippingMethod(ShippingMethod row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The null in the first slot keeps the id that the auto-increment column already gave
            /// the row, so with the default seed 0 and step 1 the first three methods added get ids
            /// 0, 1 and 2. A null ProviderName fails when the row is added, because that column
            /// refuses DBNull.
            /// </summary>
            public ShippingMethod AddShippingMethod(string ProviderName, decimal ShippingChargePerUnit) {
                ShippingMethod rowShippingMethod = ((ShippingMethod)(this.NewRow()));
                rowShippingMethod.ItemArray = new object[] {
                        null,
                        ProviderName,
                        ShippingChargePerUnit};
                this.Rows.Add(rowShippingMethod);
                return rowShippingMethod;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The column order (id, provider name, charge) must match the item array built in
            /// AddShippingMethod.
            /// </summary>
            private void InitClass() {
                this.columnShippingMethodID = new DataColumn("shipping_method_id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingMethodID);
                this.columnProviderName = new DataColumn("provider_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProviderName);
                this.columnShippingChargePerUnit = new DataColumn("shipping_charge_per_unit", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingChargePerUnit);
                this.columnShippingMethodID.AutoIncrement = true;
                this.columnShippingMethodID.AllowDBNull = false;
                this.columnShippingMethodID.ReadOnly = true;
                // provider_name must hold a value when a row is added, while
                // shipping_charge_per_unit may stay DBNull. All three columns are read-only, so
                // values must be set before the row joins the table.
                this.columnProviderName.AllowDBNull = false;
                this.columnProviderName.ReadOnly = true;
                this.columnShippingChargePerUnit.ReadOnly = true;
            }
            
            /// <summary>
            /// The detached row already has its id, and it stays out of the table until it is
            /// passed to AddShippingMethod(ShippingMethod).
            /// </summary>
            public ShippingMethod NewShippingMethod() {
                return ((ShippingMethod)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow and rows loaded from XML or serialization go through this factory, so every
            /// row here is a ShippingMethod.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ShippingMethod(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(ShippingMethod);
            }
            
            /// <summary>
            /// Base handlers run before the typed event, and the three overrides below keep that
            /// order.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ShippingMethodChanged != null)) {
                    this.ShippingMethodChanged(this, new ShippingMethodChangeEvent(((ShippingMethod)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ShippingMethodChanging != null)) {
                    this.ShippingMethodChanging(this, new ShippingMethodChangeEvent(((ShippingMethod)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ShippingMethodDeleted != null)) {
                    this.ShippingMethodDeleted(this, new ShippingMethodChangeEvent(((ShippingMethod)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ShippingMethodDeleting != null)) {
                    this.ShippingMethodDeleting(this, new ShippingMethodChangeEvent(((ShippingMethod)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            public void RemoveShippingMethod(ShippingMethod row) {
                this.Rows.Remove(row);
            }
        }
        
        public class ShippingMethod : DataRow {
            
            private ShippingMethodsDataTable tableShippingMethods;
            
            internal ShippingMethod(DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning table so the properties can reach its column objects.
                this.tableShippingMethods = ((ShippingMethodsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The column refuses DBNull, so the int cast does not meet it; assigning throws once
            /// the row is in the table, because the column is read-only.
            /// </summary>
            public int ShippingMethodID {
                get {
                    return ((int)(this[this.tableShippingMethods.ShippingMethodIDColumn]));
                }
                set {
                    this[this.tableShippingMethods.ShippingMethodIDColumn] = value;
                }
            }
            
            /// <summary>
            /// There is no DBNull handling here because provider_name is required once the row is
            /// in the table; a detached row whose name is still DBNull makes this cast throw
            /// InvalidCastException.
            /// </summary>
            public string ProviderName {
                get {
                    return ((string)(this[this.tableShippingMethods.ProviderNameColumn]));
                }
                set {
                    this[this.tableShippingMethods.ProviderNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A null charge reads as 0m, so this property cannot tell a missing charge from a zero
            /// charge; call IsShippingChargePerUnitNull to tell them apart. Setting a value throws
            /// once the row is in the table, because the column is read-only.
            /// </summary>
            public decimal ShippingChargePerUnit {
                get {
                    if (this.IsShippingChargePerUnitNull()) {
                        return 0m;
                    }
                    return ((decimal)(this[this.tableShippingMethods.ShippingChargePerUnitColumn]));
                }
                set {
                    this[this.tableShippingMethods.ShippingChargePerUnitColumn] = value;
                }
            }
            
            public bool IsShippingChargePerUnitNull() {
                return this.IsNull(this.tableShippingMethods.ShippingChargePerUnitColumn);
            }
            
            /// <summary>
            /// Only the charge column has null helpers, because it is the only column of the three
            /// that accepts DBNull.
            /// </summary>
            public void SetShippingChargePerUnitNull() {
                this[this.tableShippingMethods.ShippingChargePerUnitColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Pairs the typed row with the DataRowAction from DataRowChangeEventArgs, so
        /// ShippingMethodChangeEventHandler subscribers get the row without a cast.
        /// </summary>
        public class ShippingMethodChangeEvent : EventArgs {
            
            private ShippingMethod eventRow;
            
            private DataRowAction eventAction;
            
            public ShippingMethodChangeEvent(ShippingMethod row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ShippingMethod Row {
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
