namespace sysaZa.Data {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CombinedSearchResultsData : global::System.Data.DataSet {
        
        private EventsListDataTable tableEventsList;
        
        private VenuesDataTable tableVenues;
        
        private ParticipantsDataTable tableParticipants;
        
        private ToursDataTable tableTours;

        public delegate void EventItemChangeEventHandler(object sender, EventItemChangeEvent e);
        public delegate void VenueChangeEventHandler(object sender, VenueChangeEvent e);
        public delegate void ParticipantChangeEventHandler(object sender, ParticipantChangeEvent e);
        public delegate void TourChangeEventHandler(object sender, TourChangeEvent e);
        
        public CombinedSearchResultsData() {
            this.InitClass();
        }
        
        private CombinedSearchResultsData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public EventsListDataTable EventsList {
            get {
                return this.tableEventsList;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VenuesDataTable Venues {
            get {
                return this.tableVenues;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ParticipantsDataTable Participants {
            get {
                return this.tableParticipants;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ToursDataTable Tours {
            get {
                return this.tableTours;
            }
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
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
            this.DataSetName = "CombinedSearchResultsData";
            this.Namespace = "http://tempuri.org/CombinedSearchData.xsd";
            this.tableEventsList = new EventsListDataTable();
            base.Tables.Add(this.tableEventsList);
            this.tableVenues = new VenuesDataTable();
            base.Tables.Add(this.tableVenues);
            this.tableParticipants = new ParticipantsDataTable();
            base.Tables.Add(this.tableParticipants);
            this.tableTours = new ToursDataTable();
            base.Tables.Add(this.tableTours);
        }
        
        private bool ShouldSerializeEventsList() {
            return false;
        }
        
        private bool ShouldSerializeVenues() {
            return false;
        }
        
        private bool ShouldSerializeParticipants() {
            return false;
        }
        
        private bool ShouldSerializeTours() {
            return false;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class EventsListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnEventID;
            
            private global::System.Data.DataColumn columnEventName;
            
            private global::System.Data.DataColumn columnEventDate;
            
            private global::System.Data.DataColumn columnEventTime;

            private global::System.Data.DataColumn columnOnSale;

            internal EventsListDataTable() : 
                    base("Event_List") {
                this.InitClass();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn EventIDColumn {
                get {
                    return this.columnEventID;
                }
            }
            
            internal global::System.Data.DataColumn EventNameColumn {
                get {
                    return this.columnEventName;
                }
            }
            
            internal global::System.Data.DataColumn EventDateColumn {
                get {
                    return this.columnEventDate;
                }
            }
            
            internal global::System.Data.DataColumn EventTimeColumn {
                get {
                    return this.columnEventTime;
                }
            }

            internal global::System.Data.DataColumn OnSaleColumn {
                get {
                    return this.columnOnSale;
                }
            }
            
            public EventItem this[int index] {
                get {
                    return ((EventItem)(this.Rows[index]));
                }
            }
            
            public event EventItemChangeEventHandler EventItemChanged;

            public event EventItemChangeEventHandler EventItemChanging;

            public event EventItemChangeEventHandler EventItemDeleted;

            public event EventItemChangeEventHandler EventItemDeleting;

            public void AddEventItem(EventItem row) {
                this.Rows.Add(row);
            }

            public EventItem AddEventItem(string EventName, System.DateTime EventDate, string EventTime, int OnSale) {
                EventItem rowEventItem = ((EventItem)(this.NewRow()));
                rowEventItem.ItemArray = new object[] {
                        null,
                        EventName,
                        EventDate,
                        EventTime,
                        OnSale};
                this.Rows.Add(rowEventItem);
                return rowEventItem;
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
                this.columnEventID = new global::System.Data.DataColumn("event_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventID);
                this.columnEventName = new global::System.Data.DataColumn("event_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventName);
                this.columnEventDate = new global::System.Data.DataColumn("event_date", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventDate);
                this.columnEventTime = new global::System.Data.DataColumn("event_time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventTime);
                this.columnOnSale = new global::System.Data.DataColumn("on_sale", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnSale);
                this.columnEventID.AutoIncrement = true;
                this.columnEventID.AllowDBNull = false;
                this.columnEventID.ReadOnly = true;
                this.columnEventName.ReadOnly = true;
                this.columnEventDate.AllowDBNull = false;
                this.columnEventDate.ReadOnly = true;
                this.columnEventTime.ReadOnly = true;
                this.columnOnSale.AllowDBNull = false;
                this.columnOnSale.ReadOnly = true;
            }
            
            public EventItem NewEventItem() {
                return ((EventItem)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EventItem(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EventItem);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EventItemChanged != null)) {
                    this.EventItemChanged(this, new EventItemChangeEvent(((EventItem)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EventItemChanging != null)) {
                    this.EventItemChanging(this, new EventItemChangeEvent(((EventItem)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EventItemDeleted != null)) {
                    this.EventItemDeleted(this, new EventItemChangeEvent(((EventItem)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EventItemDeleting != null)) {
                    this.EventItemDeleting(this, new EventItemChangeEvent(((EventItem)(e.Row)), e.Action));
                }
            }
            
            public void RemoveEventItem(EventItem row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class EventItem : global::System.Data.DataRow {
            
            private EventsListDataTable tableEventsList;

            internal EventItem(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEventsList = ((EventsListDataTable)(this.Table));
            }

            public int EventID {
                get {
                    return ((int)(this[this.tableEventsList.EventIDColumn]));
                }
                set {
                    this[this.tableEventsList.EventIDColumn] = value;
                }
            }
            
            public string EventName {
                get {
                    if ((this.IsEventNameNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableEventsList.EventNameColumn]));
                }
                set {
                    this[this.tableEventsList.EventNameColumn] = value;
                }
            }
            
            public System.DateTime EventDate {
                get {
                    return ((global::System.DateTime)(this[this.tableEventsList.EventDateColumn]));
                }
                set {
                    this[this.tableEventsList.EventDateColumn] = value;
                }
            }
            
            public string EventTime {
                get {
                    if ((this.IsEventTimeNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableEventsList.EventTimeColumn]));
                }
                set {
                    this[this.tableEventsList.EventTimeColumn] = value;
                }
            }
            
            public int OnSale {
                get {
                    return ((int)(this[this.tableEventsList.OnSaleColumn]));
                }
                set {
                    this[this.tableEventsList.OnSaleColumn] = value;
                }
            }

            public bool IsEventNameNull() {
                return this.IsNull(this.tableEventsList.EventNameColumn);
            }
            
            public void SetEventNameNull() {
                this[this.tableEventsList.EventNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEventTimeNull() {
                return this.IsNull(this.tableEventsList.EventTimeColumn);
            }
            
            public void SetEventTimeNull() {
                this[this.tableEventsList.EventTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class EventItemChangeEvent : global::System.EventArgs {
            
            private EventItem eventRow;

            private global::System.Data.DataRowAction eventAction;

            public EventItemChangeEvent(EventItem row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public EventItem Row {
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class VenuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnVenueID;
            
            private global::System.Data.DataColumn columnVenueName;
            
            private global::System.Data.DataColumn columnCity;
            
            private global::System.Data.DataColumn columnRegionShortName;

            private global::System.Data.DataColumn columnRegionLongName;

            internal VenuesDataTable() : 
                    base("Venue_List") {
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
            
            internal global::System.Data.DataColumn CityColumn {
                get {
                    return this.columnCity;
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

            public Venue this[int index] {
                get {
                    return ((Venue)(this.Rows[index]));
                }
            }

            public event VenueChangeEventHandler VenueChanged;

            public event VenueChangeEventHandler VenueChanging;

            public event VenueChangeEventHandler VenueDeleted;

            public event VenueChangeEventHandler VenueDeleting;

            public void AddVenue(Venue row) {
                this.Rows.Add(row);
            }

            public Venue AddVenue(string VenueName, string City, string RegionShortName, string RegionLongName) {
                Venue rowVenue = ((Venue)(this.NewRow()));
                rowVenue.ItemArray = new object[] {
                        null,
                        VenueName,
                        City,
                        RegionShortName,
                        RegionLongName};
                this.Rows.Add(rowVenue);
                return rowVenue;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            private void InitClass() {
                this.columnVenueID = new global::System.Data.DataColumn("venue_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVenueID);
                this.columnVenueName = new global::System.Data.DataColumn("venue_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVenueName);
                this.columnCity = new global::System.Data.DataColumn("city", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnRegionShortName = new global::System.Data.DataColumn("region_short_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionShortName);
                this.columnRegionLongName = new global::System.Data.DataColumn("region_long_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegionLongName);
                this.columnVenueID.AutoIncrement = true;
                this.columnVenueID.AllowDBNull = false;
                this.columnVenueID.ReadOnly = true;
                this.columnVenueName.AllowDBNull = false;
                this.columnVenueName.ReadOnly = true;
                this.columnCity.AllowDBNull = false;
                this.columnCity.ReadOnly = true;
                this.columnRegionShortName.ReadOnly = true;
                this.columnRegionLongName.ReadOnly = true;
            }
            
            public Venue NewVenue() {
                return ((Venue)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Venue(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Venue);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VenueChanged != null)) {
                    this.VenueChanged(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VenueChanging != null)) {
                    this.VenueChanging(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VenueDeleted != null)) {
                    this.VenueDeleted(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VenueDeleting != null)) {
                    this.VenueDeleting(this, new VenueChangeEvent(((Venue)(e.Row)), e.Action));
                }
            }
            
            public void RemoveVenue(Venue row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Venue : global::System.Data.DataRow {
            
            private VenuesDataTable tableVenues;

            internal Venue(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVenues = ((VenuesDataTable)(this.Table));
            }

            public int VenueID {
                get {
                    return ((int)(this[this.tableVenues.VenueIDColumn]));
                }
                set {
                    this[this.tableVenues.VenueIDColumn] = value;
                }
            }
            
            public string VenueName {
                get {
                    return ((string)(this[this.tableVenues.VenueNameColumn]));
                }
                set {
                    this[this.tableVenues.VenueNameColumn] = value;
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
            
            public string RegionShortName {
                get {
                    if ((this.IsRegionShortNameNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.RegionShortNameColumn]));
                }
                set {
                    this[this.tableVenues.RegionShortNameColumn] = value;
                }
            }

            public string RegionLongName {
                get {
                    if ((this.IsRegionLongNameNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableVenues.RegionLongNameColumn]));
                }
                set {
                    this[this.tableVenues.RegionLongNameColumn] = value;
                }
            }

            public bool IsRegionShortNameNull() {
                return this.IsNull(this.tableVenues.RegionShortNameColumn);
            }
            
            public void SetRegionShortNameNull() {
                this[this.tableVenues.RegionShortNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRegionLongNameNull() {
                return this.IsNull(this.tableVenues.RegionLongNameColumn);
            }
            
            public void SetRegionLongNameNull() {
                this[this.tableVenues.RegionLongNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class ParticipantsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnParticipantID;
            
            private global::System.Data.DataColumn columnParticipantName;

            internal ParticipantsDataTable() : 
                    base("Participant_List") {
                this.InitClass();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn ParticipantIDColumn {
                get {
                    return this.columnParticipantID;
                }
            }
            
            internal global::System.Data.DataColumn ParticipantNameColumn {
                get {
                    return this.columnParticipantName;
                }
            }
            
            public Participant this[int index] {
                get {
                    return ((Participant)(this.Rows[index]));
                }
            }

            public event ParticipantChangeEventHandler ParticipantChanged;

            public event ParticipantChangeEventHandler ParticipantChanging;

            public event ParticipantChangeEventHandler ParticipantDeleted;

            public event ParticipantChangeEventHandler ParticipantDeleting;

            public void AddParticipant(Participant row) {
                this.Rows.Add(row);
            }

            public Participant AddParticipant(string ParticipantName) {
                Participant rowParticipant = ((Participant)(this.NewRow()));
                rowParticipant.ItemArray = new object[] {
                        null,
                        ParticipantName};
                this.Rows.Add(rowParticipant);
                return rowParticipant;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            private void InitClass() {
                this.columnParticipantID = new global::System.Data.DataColumn("participant_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantID);
                this.columnParticipantName = new global::System.Data.DataColumn("participant_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticipantName);
                this.columnParticipantID.AutoIncrement = true;
                this.columnParticipantID.AllowDBNull = false;
                this.columnParticipantID.ReadOnly = true;
                this.columnParticipantName.ReadOnly = true;
            }
            
            public Participant NewParticipant() {
                return ((Participant)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Participant(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Participant);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ParticipantChanged != null)) {
                    this.ParticipantChanged(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParticipantChanging != null)) {
                    this.ParticipantChanging(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ParticipantDeleted != null)) {
                    this.ParticipantDeleted(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParticipantDeleting != null)) {
                    this.ParticipantDeleting(this, new ParticipantChangeEvent(((Participant)(e.Row)), e.Action));
                }
            }
            
            public void RemoveParticipant(Participant row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Participant : global::System.Data.DataRow {
            
            private ParticipantsDataTable tableParticipants;

            internal Participant(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableParticipants = ((ParticipantsDataTable)(this.Table));
            }

            public int ParticipantID {
                get {
                    return ((int)(this[this.tableParticipants.ParticipantIDColumn]));
                }
                set {
                    this[this.tableParticipants.ParticipantIDColumn] = value;
                }
            }
            
            public string ParticipantName {
                get {
                    if ((this.IsParticipantNameNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableParticipants.ParticipantNameColumn]));
                }
                set {
                    this[this.tableParticipants.ParticipantNameColumn] = value;
                }
            }

            public bool IsParticipantNameNull() {
                return this.IsNull(this.tableParticipants.ParticipantNameColumn);
            }
            
            public void SetParticipantNameNull() {
                this[this.tableParticipants.ParticipantNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class ParticipantChangeEvent : global::System.EventArgs {
            
            private Participant eventRow;

            private global::System.Data.DataRowAction eventAction;

            public ParticipantChangeEvent(Participant row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Participant Row {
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class ToursDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTourID;
            
            private global::System.Data.DataColumn columnTourName;

            internal ToursDataTable() : 
                    base("Tour_List") {
                this.InitClass();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal global::System.Data.DataColumn TourIDColumn {
                get {
                    return this.columnTourID;
                }
            }
            
            internal global::System.Data.DataColumn TourNameColumn {
                get {
                    return this.columnTourName;
                }
            }
            
            public Tour this[int index] {
                get {
                    return ((Tour)(this.Rows[index]));
                }
            }

            public event TourChangeEventHandler TourChanged;

            public event TourChangeEventHandler TourChanging;

            public event TourChangeEventHandler TourDeleted;

            public event TourChangeEventHandler TourDeleting;

            public void AddTour(Tour row) {
                this.Rows.Add(row);
            }

            public Tour AddTour(string TourName) {
                Tour rowTour = ((Tour)(this.NewRow()));
                rowTour.ItemArray = new object[] {
                        null,
                        TourName};
                this.Rows.Add(rowTour);
                return rowTour;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            private void InitClass() {
                this.columnTourID = new global::System.Data.DataColumn("tour_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTourID);
                this.columnTourName = new global::System.Data.DataColumn("tour_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTourName);
                this.columnTourID.AutoIncrement = true;
                this.columnTourID.AllowDBNull = false;
                this.columnTourID.ReadOnly = true;
                this.columnTourName.ReadOnly = true;
            }
            
            public Tour NewTour() {
                return ((Tour)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Tour(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Tour);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TourChanged != null)) {
                    this.TourChanged(this, new TourChangeEvent(((Tour)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TourChanging != null)) {
                    this.TourChanging(this, new TourChangeEvent(((Tour)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TourDeleted != null)) {
                    this.TourDeleted(this, new TourChangeEvent(((Tour)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TourDeleting != null)) {
                    this.TourDeleting(this, new TourChangeEvent(((Tour)(e.Row)), e.Action));
                }
            }
            
            public void RemoveTour(Tour row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Tour : global::System.Data.DataRow {
            
            private ToursDataTable tableTours;

            internal Tour(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTours = ((ToursDataTable)(this.Table));
            }

            public int TourID {
                get {
                    return ((int)(this[this.tableTours.TourIDColumn]));
                }
                set {
                    this[this.tableTours.TourIDColumn] = value;
                }
            }
            
            public string TourName {
                get {
                    if ((this.IsTourNameNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableTours.TourNameColumn]));
                }
                set {
                    this[this.tableTours.TourNameColumn] = value;
                }
            }

            public bool IsTourNameNull() {
                return this.IsNull(this.tableTours.TourNameColumn);
            }
            
            public void SetTourNameNull() {
                this[this.tableTours.TourNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class TourChangeEvent : global::System.EventArgs {
            
            private Tour eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TourChangeEvent(Tour row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Tour Row {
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
