namespace sysaZa.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VenueData : global::System.Data.DataSet {
        
        private VenueDetailsDataTable tableVenueDetails;

        public delegate void VenueDetailChangeEventHandler(object sender, VenueDetailChangeEvent e);
        
        public VenueData() {
            this.InitClass();
        }
        
        private VenueData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VenueDetailsDataTable VenueDetails {
            get {
                return this.tableVenueDetails;
            }
        }

        /// <summary>
        ///This method indicates whether any DataTables should be serialized.
        ///</summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        ///This method indicates whether any DataRelations should be serialized.
        ///</summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        private void InitClass() {
            this.DataSetName = "VenueData";
            this.Namespace = "http://tempuri.org/VenueData.xsd";
            this.tableVenueDetails = new VenueDetailsDataTable();
            base.Tables.Add(this.tableVenueDetails);
        }
        
        private bool ShouldSerializeVenueDetails() {
            return false;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class VenueDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVenueID;
            
            private global::System.Data.DataColumn columnVenueName;
            
            private global::System.Data.DataColumn columnPhone1;
            
            private global::System.Data.DataColumn columnPhone2;
            
            private global::System.Data.DataColumn columnAddress1;
            
            private global::System.Data.DataColumn columnAddress2;
            
            private global::System.Data.DataColumn columnCity;
            
            private global::System.Data.DataColumn columnRegionID;
            
            private global::System.Data.DataColumn columnRegionShortName;
            
            private global::System.Data.DataColumn columnRegionLongName;
            
            private global::System.Data.DataColumn columnPostalCode;
            
            private global::System.Data.DataColumn columnCountryID;
            
            private global::System.Data.DataColumn columnCountryShortName;
            
            private global::System.Data.DataColumn columnCountryLongName;
            
            private global::System.Data.DataColumn columnDirections;
            
            private global::System.Data.DataColumn columnParkingInformation;

            public event VenueDetailChangeEventHandler VenueDetailChanged;
            
            public event VenueDetailChangeEventHandler VenueDetailChanging;
            
            public event VenueDetailChangeEventHandler VenueDetailDeleted;
            
            public event VenueDetailChangeEventHandler VenueDetailDeleting;
            
            internal VenueDetailsDataTable() : 
                    base("Venue_Detail") {
                this.InitClass();
            }
            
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
            
            internal global::System.Data.DataColumn PostalCodeColumn {
                get {
                    return this.columnPostalCode;
                }
            }
            
            internal global::System.Data.DataColumn CountryIDColumn {
                get {
                    return this.columnCountryID;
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
            
            public VenueDetail this[int index] {
                get {
                    return ((VenueDetail)(this.Rows[index]));
                }
            }

            public void AddVenueDetail(VenueDetail row) {
                this.Rows.Add(row);
            }
            
            public VenueDetail AddVenueDetail(string VenueName, string Phone1, string Phone2, string Address1, string Address2, string City, int RegionID, string RegionShortName, string RegionLongName, string PostalCode, int CountryID, string CountryShortName, string CountryLongName, string Directions, string ParkingInformation) {
                VenueDetail rowVenueDetail = ((VenueDetail)(this.NewRow()));
                rowVenueDetail.ItemArray = new object[] {
                        null,
                        VenueName,
                        Phone1,
                        Phone2,
                        Address1,
                        Address2,
                        City,
                        RegionID,
                        RegionShortName,
                        RegionLongName,
                        PostalCode,
                        CountryID,
                        CountryShortName,
                        CountryLongName,
                        Directions,
                        ParkingInformation};
                this.Rows.Add(rowVenueDetail);
                return rowVenueDetail;
            }
            
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnVenueID = new global::System.Data.DataColumn("venue_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVenueID);
                this.columnVenueName = new global::System.Data.DataColumn("venue_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVenueName);
                this.columnPhone1 = new global::System.Data.DataColumn("phone_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone1);
                this.columnPhone2 = new global::System.Data.DataColumn("phone_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone2);
                this.columnAddress1 = new global::System.Data.DataColumn("address_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnAddress2 = new global::System.Data.DataColumn("address_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress2);
                this.columnCity = new global::System.Data.DataColumn("city", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnRegionID = new global::System.Data.DataColumn("region_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionID);
                this.columnRegionShortName = new global::System.Data.DataColumn("region_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionShortName);
                this.columnRegionLongName = new global::System.Data.DataColumn("region_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionLongName);
                this.columnPostalCode = new global::System.Data.DataColumn("postal_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostalCode);
                this.columnCountryID = new global::System.Data.DataColumn("country_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryID);
                this.columnCountryShortName = new global::System.Data.DataColumn("country_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryShortName);
                this.columnCountryLongName = new global::System.Data.DataColumn("country_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryLongName);
                this.columnDirections = new global::System.Data.DataColumn("directions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirections);
                this.columnParkingInformation = new global::System.Data.DataColumn("parking_information", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParkingInformation);
                this.columnVenueID.AutoIncrement = true;
                this.columnVenueID.AllowDBNull = false;
                this.columnVenueID.ReadOnly = true;
                this.columnVenueName.AllowDBNull = false;
                this.columnAddress1.AllowDBNull = false;
                this.columnCity.AllowDBNull = false;
                this.columnRegionID.AllowDBNull = false;
                this.columnPostalCode.AllowDBNull = false;
                this.columnCountryID.AllowDBNull = false;
            }
            
            public VenueDetail NewVenueDetail() {
                return ((VenueDetail)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VenueDetail(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(VenueDetail);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VenueDetailChanged != null)) {
                    this.VenueDetailChanged(this, new VenueDetailChangeEvent(((VenueDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VenueDetailChanging != null)) {
                    this.VenueDetailChanging(this, new VenueDetailChangeEvent(((VenueDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VenueDetailDeleted != null)) {
                    this.VenueDetailDeleted(this, new VenueDetailChangeEvent(((VenueDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VenueDetailDeleting != null)) {
                    this.VenueDetailDeleting(this, new VenueDetailChangeEvent(((VenueDetail)(e.Row)), e.Action));
                }
            }

            public void RemoveVenueDetail(VenueDetail row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class VenueDetail : global::System.Data.DataRow {
            
            private VenueDetailsDataTable tableVenueDetails;
            
            internal VenueDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVenueDetails = ((VenueDetailsDataTable)(this.Table));
            }

            public int VenueID {
                get {
                    return ((int)(this[this.tableVenueDetails.VenueIDColumn]));
                }
                set {
                    this[this.tableVenueDetails.VenueIDColumn] = value;
                }
            }
            
            public string VenueName {
                get {
                    return ((string)(this[this.tableVenueDetails.VenueNameColumn]));
                }
                set {
                    this[this.tableVenueDetails.VenueNameColumn] = value;
                }
            }
            
            public string Phone1 {
                get {
                    if (this.IsPhone1Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.Phone1Column]));
                    }
                }
                set {
                    this[this.tableVenueDetails.Phone1Column] = value;
                }
            }
            
            public string Phone2 {
                get {
                    if (this.IsPhone2Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.Phone2Column]));
                    }
                }
                set {
                    this[this.tableVenueDetails.Phone2Column] = value;
                }
            }
            
            public string Address1 {
                get {
                    return ((string)(this[this.tableVenueDetails.Address1Column]));
                }
                set {
                    this[this.tableVenueDetails.Address1Column] = value;
                }
            }
            
            public string Address2 {
                get {
                    if (this.IsAddress2Null()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.Address2Column]));
                    }
                }
                set {
                    this[this.tableVenueDetails.Address2Column] = value;
                }
            }
            
            public string City {
                get {
                    return ((string)(this[this.tableVenueDetails.CityColumn]));
                }
                set {
                    this[this.tableVenueDetails.CityColumn] = value;
                }
            }
            
            public int RegionID {
                get {
                    return ((int)(this[this.tableVenueDetails.RegionIDColumn]));
                }
                set {
                    this[this.tableVenueDetails.RegionIDColumn] = value;
                }
            }
            
            public string RegionShortName {
                get {
                    if (this.IsRegionShortNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.RegionShortNameColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.RegionShortNameColumn] = value;
                }
            }
            
            public string RegionLongName {
                get {
                    if (this.IsRegionLongNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.RegionLongNameColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.RegionLongNameColumn] = value;
                }
            }
            
            public string PostalCode {
                get {
                    return ((string)(this[this.tableVenueDetails.PostalCodeColumn]));
                }
                set {
                    this[this.tableVenueDetails.PostalCodeColumn] = value;
                }
            }
            
            public int CountryID {
                get {
                    return ((int)(this[this.tableVenueDetails.CountryIDColumn]));
                }
                set {
                    this[this.tableVenueDetails.CountryIDColumn] = value;
                }
            }
            
            public string CountryShortName {
                get {
                    if (this.IsCountryShortNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.CountryShortNameColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.CountryShortNameColumn] = value;
                }
            }
            
            public string CountryLongName {
                get {
                    if (this.IsCountryLongNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.CountryLongNameColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.CountryLongNameColumn] = value;
                }
            }
            
            public string Directions {
                get {
                    if (this.IsDirectionsNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.DirectionsColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.DirectionsColumn] = value;
                }
            }
            
            public string ParkingInformation {
                get {
                    if (this.IsParkingInformationNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableVenueDetails.ParkingInformationColumn]));
                    }
                }
                set {
                    this[this.tableVenueDetails.ParkingInformationColumn] = value;
                }
            }

            public bool IsPhone1Null() {
                return this.IsNull(this.tableVenueDetails.Phone1Column);
            }
            
            public void SetPhone1Null() {
                this[this.tableVenueDetails.Phone1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsPhone2Null() {
                return this.IsNull(this.tableVenueDetails.Phone2Column);
            }
            
            public void SetPhone2Null() {
                this[this.tableVenueDetails.Phone2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsAddress2Null() {
                return this.IsNull(this.tableVenueDetails.Address2Column);
            }
            
            public void SetAddress2Null() {
                this[this.tableVenueDetails.Address2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRegionShortNameNull() {
                return this.IsNull(this.tableVenueDetails.RegionShortNameColumn);
            }
            
            public void SetRegionShortNameNull() {
                this[this.tableVenueDetails.RegionShortNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRegionLongNameNull() {
                return this.IsNull(this.tableVenueDetails.RegionLongNameColumn);
            }
            
            public void SetRegionLongNameNull() {
                this[this.tableVenueDetails.RegionLongNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCountryShortNameNull() {
                return this.IsNull(this.tableVenueDetails.CountryShortNameColumn);
            }
            
            public void SetCountryShortNameNull() {
                this[this.tableVenueDetails.CountryShortNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCountryLongNameNull() {
                return this.IsNull(this.tableVenueDetails.CountryLongNameColumn);
            }
            
            public void SetCountryLongNameNull() {
                this[this.tableVenueDetails.CountryLongNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDirectionsNull() {
                return this.IsNull(this.tableVenueDetails.DirectionsColumn);
            }
            
            public void SetDirectionsNull() {
                this[this.tableVenueDetails.DirectionsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsParkingInformationNull() {
                return this.IsNull(this.tableVenueDetails.ParkingInformationColumn);
            }
            
            public void SetParkingInformationNull() {
                this[this.tableVenueDetails.ParkingInformationColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class VenueDetailChangeEvent : global::System.EventArgs {
            
            private VenueDetail eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            public VenueDetailChangeEvent(VenueDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VenueDetail Row {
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
    }
}
