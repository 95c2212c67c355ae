/*
 * Defines a typed DataSet that holds one table of postal addresses, along with the row type and
 * event data that give named, strongly typed access to it. Every constructor calls InitClass,
 * which builds the table and its seven string columns, so the table exists before any data, XML or
 * serialized content arrives. Rows are created detached by the table, filled in, then added. The
 * table's overridden row hooks turn DataTable change notifications into address events that carry
 * the typed row.
 */
namespace AddressValidation {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    
    
    /// <summary>
    /// Serializable, together with the private constructor below, lets the DataSet round trip
    /// through runtime serialization.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class AddressData : DataSet {
        
        /// <summary>
        /// Created once in InitClass and never replaced, so the Addresses property returns the same
        /// table that sits in base Tables.
        /// </summary>
        private AddressesDataTable tableAddresses;
        
        public AddressData() {
            this.InitClass();
        }
        
        /// <summary>
        /// Runtime deserialization constructor: InitClass must run first so the table and its
        /// columns exist before GetSerializationData loads the stored content into them.
        /// </summary>
        private AddressData(SerializationInfo info, StreamingContext context) {
            this.InitClass();
            GetSerializationData(info, context);
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public AddressesDataTable Addresses {
            get {
                return this.tableAddresses;
            }
        }

        /// <summary>
        /// Returning false here and in ShouldSerializeRelations tells DataSet not to persist these
        /// collections, because every constructor rebuilds the table in InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IgnoreSchema reads only data into the existing table, so any inline schema in the
        /// incoming XML is skipped and the columns built by InitClass stay as they are.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }
        
        /// <summary>
        /// Produces the schema by writing this DataSet's own schema to a memory stream and parsing
        /// it back as an XmlSchema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds after writing; without this the reader would start at the end of the stream
            // and find nothing to parse.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// The DataSet name and namespace set here determine the element names and namespace used
        /// when this DataSet is written as XML.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "AddressData";
            this.Namespace = "http://tempuri.org/AddressData.xsd";
            this.tableAddresses = new AddressesDataTable();
            base.Tables.Add(this.tableAddresses);
        }
        
        /// <summary>
        /// Returning false keeps the Addresses property out of designer serialization, matching
        /// ShouldSerializeTables.
        /// </summary>
        private bool ShouldSerializeAddresses() {
            return false;
        }
        
        /// <summary>
        /// Signature shared by the four address events that the table raises from its row hooks.
        /// </summary>
        public delegate void AddressChangeEventHandler(object sender, AddressChangeEvent e);
        
        
        /// <summary>
        /// Table named Address_List whose rows are Address instances because of NewRowFromBuilder;
        /// enumerating the table yields its rows directly.
        /// </summary>
        public class AddressesDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnAddressLine1;
            
            private DataColumn columnAddressLine2;
            
            private DataColumn columnAddressLine3;
            
            private DataColumn columnCity;
            
            private DataColumn columnRegion;
            
            private DataColumn columnPostalCode;
            
            private DataColumn columnCountry;
            
            /// <summary>
            /// Internal, so outside the assembly the table is reached only through the Addresses
            /// property that InitClass fills.
            /// </summary>
            internal AddressesDataTable() : 
                    base("Address_List") {
                this.InitClass();
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked deleted but not yet accepted, so
            /// it can exceed the number of live addresses.
            /// </summary>
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal DataColumn AddressLine1Column {
                get {
                    return this.columnAddressLine1;
                }
            }
            
            internal DataColumn AddressLine2Column {
                get {
                    return this.columnAddressLine2;
                }
            }
            
            internal DataColumn AddressLine3Column {
                get {
                    return this.columnAddressLine3;
                }
            }
            
            internal DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }
            
            internal DataColumn RegionColumn {
                get {
                    return this.columnRegion;
                }
            }
            
            internal DataColumn PostalCodeColumn {
                get {
                    return this.columnPostalCode;
                }
            }
            
            internal DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside zero to Count minus one throws from
            /// Rows.
            /// </summary>
            public Address this[int index] {
                get {
                    return ((Address)(this.Rows[index]));
                }
            }
            
            public event AddressChangeEventHandler AddressChanged;
            
            public event AddressChangeEventHandler AddressChanging;
            
            public event AddressChangeEventHandler AddressDeleted;
            
            public event AddressChangeEventHandler AddressDeleting;
            
            /// <summary>
            /// The row should be a detached Address made by this table, such as from NewAddress,
            /// with city, region and postal code set, since those columns reject DBNull when the
            /// row is added.
            /// </summary>
            public void AddAddress(Address row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one step. Values are assigned by position, so their order
            /// must match the column order in InitClass; for example, the fourth argument lands in
            /// city and the sixth in postal code. ItemArray is set while the row is still detached,
            /// which is the only time the read-only columns accept values.
            /// </summary>
            public Address AddAddress(string AddressLine1, string AddressLine2, string AddressLine3, string City, string Region, string PostalCode, string Country) {
                Address rowAddress = ((Address)(this.NewRow()));
                rowAddress.ItemArray = new object[] {
                        AddressLine1,
                        AddressLine2,
                        AddressLine3,
                        City,
                        Region,
                        PostalCode,
                        Country};
                this.Rows.Add(rowAddress);
                return rowAddress;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Adds seven string columns, all read only, so each value can be written only before
            /// its row joins the table. City, region and postal code also reject DBNull, while the
            /// three address lines and country may hold it; the Address row offers IsNull and
            /// SetNull helpers only for those four.
            /// </summary>
            private void InitClass() {
                this.columnAddressLine1 = new DataColumn("address_line_1", typeof(string), "", System.Data.MappingType.Element);
                this.columnAddressLine1.ReadOnly = true;
                base.Columns.Add(this.columnAddressLine1);
                this.columnAddressLine2 = new DataColumn("address_line_2", typeof(string), "", System.Data.MappingType.Element);
                this.columnAddressLine2.ReadOnly = true;
                base.Columns.Add(this.columnAddressLine2);
                this.columnAddressLine3 = new DataColumn("address_line_3", typeof(string), "", System.Data.MappingType.Element);
                this.columnAddressLine3.ReadOnly = true;
                base.Columns.Add(this.columnAddressLine3);
                this.columnCity = new DataColumn("city", typeof(string), "", System.Data.MappingType.Element);
                this.columnCity.AllowDBNull = false;
                this.columnCity.ReadOnly = true;
                base.Columns.Add(this.columnCity);
                this.columnRegion = new DataColumn("region", typeof(string), "", System.Data.MappingType.Element);
                this.columnRegion.AllowDBNull = false;
                this.columnRegion.ReadOnly = true;
                base.Columns.Add(this.columnRegion);
                this.columnPostalCode = new DataColumn("postal_code", typeof(string), "", System.Data.MappingType.Element);
                this.columnPostalCode.AllowDBNull = false;
                this.columnPostalCode.ReadOnly = true;
                base.Columns.Add(this.columnPostalCode);
                this.columnCountry = new DataColumn("country", typeof(string), "", System.Data.MappingType.Element);
                this.columnCountry.ReadOnly = true;
                base.Columns.Add(this.columnCountry);
            }
            
            /// <summary>
            /// Returns a detached row whose columns can still be written through the Address
            /// setters; add it with AddAddress afterward.
            /// </summary>
            public Address NewAddress() {
                return ((Address)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow, and so NewAddress and AddAddress, build Address rows, which is what
            /// keeps the casts throughout this class valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Address(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use when it creates row arrays.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(Address);
            }
            
            /// <summary>
            /// Base handling runs first, then the typed event is raised with the same row and
            /// action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AddressChanged != null)) {
                    this.AddressChanged(this, new AddressChangeEvent(((Address)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied; an exception from a handler propagates and the
            /// change does not take effect, as with DataTable's own RowChanging.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AddressChanging != null)) {
                    this.AddressChanging(this, new AddressChangeEvent(((Address)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AddressDeleted != null)) {
                    this.AddressDeleted(this, new AddressChangeEvent(((Address)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the row is marked deleted, so handlers can still read its current
            /// values.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AddressDeleting != null)) {
                    this.AddressDeleting(this, new AddressChangeEvent(((Address)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so it leaves Rows
            /// instead of staying as a deleted entry, and the Deleting and Deleted events fire
            /// along the way.
            /// </summary>
            public void RemoveAddress(Address row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Address : DataRow {
            
            /// <summary>
            /// Typed owner, read once in the constructor so each property can reach its column
            /// objects without casting Table again.
            /// </summary>
            private AddressesDataTable tableAddresses;
            
            internal Address(DataRowBuilder rb) : 
                    base(rb) {
                this.tableAddresses = ((AddressesDataTable)(this.Table));
            }

            /// <summary>
            /// Nullable column: casting DBNull to string fails, and the getter rethrows that as
            /// StrongTypingException; call IsAddressLine1Null first when the value may be missing.
            /// </summary>
            public string AddressLine1 {
                get {
                    try {
                        return ((string)(this[this.tableAddresses.AddressLine1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                // The column is read only, so this assignment succeeds only while the row is
                // detached and throws once the row belongs to the table.
                set {
                    this[this.tableAddresses.AddressLine1Column] = value;
                }
            }
            
            public string AddressLine2 {
                get {
                    try {
                        return ((string)(this[this.tableAddresses.AddressLine2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAddresses.AddressLine2Column] = value;
                }
            }
            
            public string AddressLine3 {
                get {
                    try {
                        return ((string)(this[this.tableAddresses.AddressLine3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAddresses.AddressLine3Column] = value;
                }
            }
            
            /// <summary>
            /// No try here because city rejects DBNull for rows in the table, though on a fresh
            /// detached row the cast still throws a plain InvalidCastException.
            /// </summary>
            public string City {
                get {
                    return ((string)(this[this.tableAddresses.CityColumn]));
                }
                set {
                    this[this.tableAddresses.CityColumn] = value;
                }
            }
            
            public string Region {
                get {
                    return ((string)(this[this.tableAddresses.RegionColumn]));
                }
                set {
                    this[this.tableAddresses.RegionColumn] = value;
                }
            }
            
            public string PostalCode {
                get {
                    return ((string)(this[this.tableAddresses.PostalCodeColumn]));
                }
                set {
                    this[this.tableAddresses.PostalCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Country behaves like the address lines: it may hold DBNull, so a failed cast is
            /// rethrown the same way.
            /// </summary>
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableAddresses.CountryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAddresses.CountryColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull and SetNull pairs exist only for the four columns that allow DBNull.
            /// </summary>
            public bool IsAddressLine1Null() {
                return this.IsNull(this.tableAddresses.AddressLine1Column);
            }
            
            /// <summary>
            /// Stores DBNull; as with the setters, the column is read only, so this works only
            /// while the row is detached.
            /// </summary>
            public void SetAddressLine1Null() {
                this[this.tableAddresses.AddressLine1Column] = System.Convert.DBNull;
            }
            
            public bool IsAddressLine2Null() {
                return this.IsNull(this.tableAddresses.AddressLine2Column);
            }
            
            public void SetAddressLine2Null() {
                this[this.tableAddresses.AddressLine2Column] = System.Convert.DBNull;
            }
            
            public bool IsAddressLine3Null() {
                return this.IsNull(this.tableAddresses.AddressLine3Column);
            }
            
            public void SetAddressLine3Null() {
                this[this.tableAddresses.AddressLine3Column] = System.Convert.DBNull;
            }
            
            public bool IsCountryNull() {
                return this.IsNull(this.tableAddresses.CountryColumn);
            }
            
            public void SetCountryNull() {
                this[this.tableAddresses.CountryColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data pairing the affected Address with the DataRowAction reported by the table
        /// hook that raised it.
        /// </summary>
        public class AddressChangeEvent : EventArgs {
            
            private Address eventRow;
            
            private DataRowAction eventAction;
            
            public AddressChangeEvent(Address row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public Address Row {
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
