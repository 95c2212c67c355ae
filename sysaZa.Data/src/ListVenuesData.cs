/*
 * Holds venue records, each with a name, two phone numbers, two address lines, city, region,
 * postal code, country, directions and parking information, as a typed ADO.NET DataSet with a
 * single table. Both constructors call InitClass, which creates the table and its twelve columns
 * before any data is loaded. The order in which the table's InitClass adds those columns is the
 * order that AddVenue's value array has to follow. The table produces Venue rows through
 * NewRowFromBuilder, and Venue exposes each column as a property, returning string.Empty for
 * optional columns that hold DBNull. Row change and delete notifications are re-raised as typed
 * VenueChangeEvent events, and XML reading loads data into the fixed schema.
 */
namespace sysaZa.Data {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListVenuesData : global::System.Data.DataSet {
        
        /// <summary>
        /// Created by InitClass and added to Tables, so the field and the Tables collection refer
        /// to the same table.
        /// </summary>
        private VenuesDataTable tableVenues;
        
        public ListVenuesData() {
            this.InitClass();
        }

        /// <summary>
        /// InitClass has to run first: GetSerializationData reads the serialized content into this
        /// DataSet, and the Venue_Detail table with its columns must already exist to receive it.
        /// </summary>
        private ListVenuesData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info,context);
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VenuesDataTable Venues {
            get {
                return this.tableVenues;
            }
        }
        /// <summary>
        /// Returning false keeps designer serialization from writing out the Tables collection;
        /// InitClass recreates the table on construction.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// No relations are defined by InitClass, so none are persisted.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Any schema embedded in the XML is ignored and data goes into the columns InitClass
        /// defined; elements that match no column are discarded.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            base.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Produces an XmlSchema by writing this DataSet's schema into a memory stream and parsing
        /// that stream back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            base.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Resets the stream to its start after writing; otherwise the reader would begin past
            // the written schema and read nothing.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shared setup for both constructors: sets the DataSet name and XML namespace that appear
        /// in written XML, then creates the single table and adds it to Tables.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ListVenuesData";
            this.Namespace = "http://tempuri.org/ListVenuesData.xsd";
            this.tableVenues = new VenuesDataTable();
            base.Tables.Add(this.tableVenues);
        }
        
        /// <summary>
        /// Designer hook for the Venues property; returning false keeps it out of designer output,
        /// consistent with ShouldSerializeTables.
        /// </summary>
        private bool ShouldSerializeVenues() {
            return false;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class VenuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column objects assigned in InitClass and exposed through the internal Column
            /// properties, which Venue uses for every read and write.
            /// </summary>
            private global::System.Data.DataColumn columnVenueID;
            
            private global::System.Data.DataColumn columnVenueName;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnAddress1;
            
            private global::System.Data.DataColumn columnAddress2;
            
            private global::System.Data.DataColumn columnCity;
            
            private global::System.Data.DataColumn columnRegion;
            
            private global::System.Data.DataColumn columnPostalCode;
            
            private global::System.Data.DataColumn columnCountry;
            
            private global::System.Data.DataColumn columnDirections;
            
            private global::System.Data.DataColumn columnParkingInformation;

            /// <summary>
            /// "Venue_Detail" becomes the table name and the XML element name for its rows;
            /// InitClass then adds the columns.
            /// </summary>
            internal VenuesDataTable() : 
                    base("Venue_Detail") {
                this.InitClass();
            }
            
            /// <summary>
            /// Number of rows currently in the table, read from Rows.Count.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn VenueIDColumn {
                get {
                    return this.columnVenueID;
                }
            }
            
            internal global::System.Data.DataColumn VenueNameColumn {
                get {
                    return this.columnVenueName;
                }
            }
            
            internal global::System.Data.DataColumn Phone1Column {
                get {
                    return this.columnPhone1;
                }
            }
            
            internal global::System.Data.DataColumn Phone2Column {
                get {
                    return this.columnPhone2;
                }
            }
            
            internal global::System.Data.DataColumn Address1Column {
                get {
                    return this.columnAddress1;
                }
            }
            
            internal global::System.Data.DataColumn Address2Column {
                get {
                    return this.columnAddress2;
                }
            }
            
            internal global::System.Data.DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }
            
            internal global::System.Data.DataColumn RegionColumn {
                get {
                    return this.columnRegion;
                }
            }
            
            internal global::System.Data.DataColumn PostalCodeColumn {
                get {
                    return this.columnPostalCode;
                }
            }
            
            internal global::System.Data.DataColumn CountryColumn {
                get {
                    return this.columnCountry;
                }
            }
            
            internal global::System.Data.DataColumn DirectionsColumn {
                get {
                    return this.columnDirections;
                }
            }
            
            internal global::System.Data.DataColumn ParkingInformationColumn {
                get {
                    return this.columnParkingInformation;
                }
            }
            
            /// <summary>
            /// Returns the row at the given position as a Venue; an out-of-range index fails inside
            /// Rows.
            /// </summary>
            public Venue this[int index] {
                get {
                    return ((Venue)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These events are raised by the On... overrides below once the base DataTable event
            /// has fired.
            /// </summary>
            public event VenueChangeEventHandler VenueChanged;
            
            public event VenueChangeEventHandler VenueChanging;
            
            public event VenueChangeEventHandler VenueDeleted;
            
            public event VenueChangeEventHandler VenueDeleting;
            
            public void AddVenue(Venue row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The array must list values in the column order InitClass uses: ID, name, phone 1,
            /// phone 2, address 1, address 2, city, region, postal code, country, directions,
            /// parking information. The null in the ID slot leaves venue_id to its AutoIncrement
            /// counter, which with the default seed 0 and step 1 gives 0 to the first row added and
            /// 1 to the next. Passing null for name, address 1, city or postal code leaves a column
            /// that rejects DBNull without a value, so Rows.Add rejects the row.
            /// </summary>
            public Venue AddVenue(string VenueName, string Phone1, string Phone2, string Address1, string Address2, string City, string Region, string PostalCode, string Country, string Directions, string ParkingInformation) {
                Venue rowVenue = ((Venue)(this.NewRow()));
                rowVenue.ItemArray = new object[] {
                        null,
                        VenueName,
                        Phone1,
                        Phone2,
                        Address1,
                        Address2,
                        City,
                        Region,
                        PostalCode,
                        Country,
                        Directions,
                        ParkingInformation};
                this.Rows.Add(rowVenue);
                return rowVenue;
            }
            
            /// <summary>
            /// Enumerates Rows directly, so each item is typed as object and has to be cast to
            /// Venue by the caller.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Builds twelve columns and adds them in the order AddVenue's array follows. Every
            /// column is marked read-only; the ID also auto-increments.
            /// </summary>
            private void InitClass() {
                // The ID is an auto-increment int that rejects DBNull.
                this.columnVenueID = new global::System.Data.DataColumn("venue_id", typeof(int), "", global::System.Data.MappingType.Element);
                this.columnVenueID.AutoIncrement = true;
                this.columnVenueID.AllowDBNull = false;
                this.columnVenueID.ReadOnly = true;
                base.Columns.Add(this.columnVenueID);
                // venue_name rejects DBNull, so the VenueName getter has no null branch.
                this.columnVenueName = new global::System.Data.DataColumn("venue_name", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnVenueName.AllowDBNull = false;
                this.columnVenueName.ReadOnly = true;
                base.Columns.Add(this.columnVenueName);
                // The phone columns accept DBNull; Venue returns string.Empty for them when null.
                this.columnPhone1 = new global::System.Data.DataColumn("phone_1", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnPhone1.ReadOnly = true;
                base.Columns.Add(this.columnPhone1);
                this.columnPhone2 = new global::System.Data.DataColumn("phone_2", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnPhone2.ReadOnly = true;
                base.Columns.Add(this.columnPhone2);
                // address_1 rejects DBNull, while address_2 below accepts it.
                this.columnAddress1 = new global::System.Data.DataColumn("address_1", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnAddress1.AllowDBNull = false;
                this.columnAddress1.ReadOnly = true;
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new global::System.Data.DataColumn("address_2", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnAddress2.ReadOnly = true;
                base.Columns.Add(this.columnAddress2);
                // city rejects DBNull and region accepts it.
                this.columnCity = new global::System.Data.DataColumn("city", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnCity.AllowDBNull = false;
                this.columnCity.ReadOnly = true;
                base.Columns.Add(this.columnCity);
                this.columnRegion = new global::System.Data.DataColumn("region", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnRegion.ReadOnly = true;
                base.Columns.Add(this.columnRegion);
                // postal_code rejects DBNull; country, directions and parking_information after it
                // all accept it.
                this.columnPostalCode = new global::System.Data.DataColumn("postal_code", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnPostalCode.AllowDBNull = false;
                this.columnPostalCode.ReadOnly = true;
                base.Columns.Add(this.columnPostalCode);
                this.columnCountry = new global::System.Data.DataColumn("country", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnCountry.ReadOnly = true;
                base.Columns.Add(this.columnCountry);
                this.columnDirections = new global::System.Data.DataColumn("directions", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnDirections.ReadOnly = true;
                base.Columns.Add(this.columnDirections);
                this.columnParkingInformation = new global::System.Data.DataColumn("parking_information", typeof(string), "", global::System.Data.MappingType.Element);
                this.columnParkingInformation.ReadOnly = true;
                base.Columns.Add(this.columnParkingInformation);
            }
            
            /// <summary>
            /// Returns a new Venue that is not yet in the table; it joins only once passed to
            /// AddVenue(Venue) or Rows.Add.
            /// </summary>
            public Venue NewVenue() {
                return ((Venue)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow build Venue instances, which every cast to Venue in this table relies
            /// on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Venue(builder);
            }
            
            /// <summary>
            /// Reports Venue as the row type this table produces.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Venue);
            }
            
            /// <summary>
            /// Base handling runs first so the standard RowChanged event fires before VenueChanged;
            /// the typed event is skipped when nothing is subscribed.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VenueChanged != null)) {
                    this.VenueChanged(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for the pre-change notification: RowChanging fires, then VenueChanging
            /// with the same row and action.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VenueChanging != null)) {
                    this.VenueChanging(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Wraps the row and its action after deletion, for example DataRowAction.Delete, and
            /// raises VenueDeleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VenueDeleted != null)) {
                    this.VenueDeleted(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion completes, after the base RowDeleting event.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VenueDeleting != null)) {
                    this.VenueDeleting(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows entirely instead of only marking it deleted.
            /// </summary>
            public void RemoveVenue(Venue row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Venue : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached so each property can reach its column objects without casting
            /// Table again.
            /// </summary>
            private VenuesDataTable tableVenues;

            internal Venue(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because Venue rows are built by
                // VenuesDataTable.NewRowFromBuilder.
                this.tableVenues = ((VenuesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casts the stored value straight to int; the column rejects DBNull, so there is no
            /// null check.
            /// </summary>
            public int VenueID {
                get {
                    return ((int)(this[this.tableVenues.VenueIDColumn]));
                }
                set {
                    this[this.tableVenues.VenueIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Cast directly to string because venue_name rejects DBNull.
            /// </summary>
            public string VenueName {
                get {
                    return ((string)(this[this.tableVenues.VenueNameColumn]));
                }
                set {
                    this[this.tableVenues.VenueNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull, so an empty phone number and a null one look the
            /// same unless IsPhone1Null is checked.
            /// </summary>
            public string Phone1 {
                get {
                    if (this.IsPhone1Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.Phone1Column]));
                }
                set {
                    this[this.tableVenues.Phone1Column] = value;
                }
            }
            
            public string Phone2 {
                get {
                    if (this.IsPhone2Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.Phone2Column]));
                }
                set {
                    this[this.tableVenues.Phone2Column] = value;
                }
            }
            
            /// <summary>
            /// Like City and PostalCode, this getter casts without a null check because the column
            /// rejects DBNull.
            /// </summary>
            public string Address1 {
                get {
                    return ((string)(this[this.tableVenues.Address1Column]));
                }
                set {
                    this[this.tableVenues.Address1Column] = value;
                }
            }
            
            /// <summary>
            /// Optional line: DBNull is returned as string.Empty, as with Phone1, Phone2, Region,
            /// Country, Directions and ParkingInformation.
            /// </summary>
            public string Address2 {
                get {
                    if (this.IsAddress2Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.Address2Column]));
                }
                set {
                    this[this.tableVenues.Address2Column] = value;
                }
            }
            
            public string City {
                get {
                    return ((string)(this[this.tableVenues.CityColumn]));
                }
                set {
                    this[this.tableVenues.CityColumn] = value;
                }
            }
            
            public string Region {
                get {
                    if (this.IsRegionNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.RegionColumn]));
                }
                set {
                    this[this.tableVenues.RegionColumn] = value;
                }
            }
            
            /// <summary>
            /// Cast directly to string because postal_code rejects DBNull.
            /// </summary>
            public string PostalCode {
                get {
                    return ((string)(this[this.tableVenues.PostalCodeColumn]));
                }
                set {
                    this[this.tableVenues.PostalCodeColumn] = value;
                }
            }
            
            public string Country {
                get {
                    if (this.IsCountryNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.CountryColumn]));
                }
                set {
                    this[this.tableVenues.CountryColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty when the column holds DBNull; IsDirectionsNull tells that case
            /// apart from an empty string.
            /// </summary>
            public string Directions {
                get {
                    if (this.IsDirectionsNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.DirectionsColumn]));
                }
                set {
                    this[this.tableVenues.DirectionsColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty when the column holds DBNull; IsParkingInformationNull tells
            /// that case apart.
            /// </summary>
            public string ParkingInformation {
                get {
                    if (this.IsParkingInformationNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.ParkingInformationColumn]));
                }
                set {
                    this[this.tableVenues.ParkingInformationColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is...Null and Set...Null pairs exist only for the seven columns that accept
            /// DBNull; the required columns have none.
            /// </summary>
            public bool IsPhone1Null() {
                return this.IsNull(this.tableVenues.Phone1Column);
            }
            
            /// <summary>
            /// Stores DBNull; afterwards Phone1 reads as string.Empty and IsPhone1Null returns
            /// true.
            /// </summary>
            public void SetPhone1Null() {
                this[this.tableVenues.Phone1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsPhone2Null() {
                return this.IsNull(this.tableVenues.Phone2Column);
            }
            
            public void SetPhone2Null() {
                this[this.tableVenues.Phone2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAddress2Null() {
                return this.IsNull(this.tableVenues.Address2Column);
            }
            
            public void SetAddress2Null() {
                this[this.tableVenues.Address2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRegionNull() {
                return this.IsNull(this.tableVenues.RegionColumn);
            }
            
            public void SetRegionNull() {
                this[this.tableVenues.RegionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCountryNull() {
                return this.IsNull(this.tableVenues.CountryColumn);
            }
            
            public void SetCountryNull() {
                this[this.tableVenues.CountryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDirectionsNull() {
                return this.IsNull(this.tableVenues.DirectionsColumn);
            }
            
            public void SetDirectionsNull() {
                this[this.tableVenues.DirectionsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsParkingInformationNull() {
                return this.IsNull(this.tableVenues.ParkingInformationColumn);
            }
            
            /// <summary>
            /// Stores DBNull; afterwards ParkingInformation reads as string.Empty and
            /// IsParkingInformationNull returns true.
            /// </summary>
            public void SetParkingInformationNull() {
                this[this.tableVenues.ParkingInformationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event payload pairing a Venue with the DataRowAction behind the notification; both are
        /// set once in the constructor and are read-only afterwards.
        /// </summary>
        public class VenueChangeEvent : global::System.EventArgs {
            
            private Venue eventRow;

            private global::System.Data.DataRowAction eventAction;

            public VenueChangeEvent(Venue row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Venue Row {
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
        /// Signature shared by the four Venue events on the table.
        /// </summary>
        public delegate void VenueChangeEventHandler(object sender, VenueChangeEvent e);
    }
}
