/*
 * Holds order data in memory as a typed DataSet with two tables: a wide sale table of 39 columns
 * covering event seating, shipping and billing addresses, card details and charged amounts, and a
 * two-column seat table. Each table builds its columns once in its InitClass, makes rows of its
 * own typed row class through NewRowFromBuilder, and re-raises the base row events as typed events
 * that carry that row. Typed row properties read and write through the column objects their table
 * exposes, turn a DBNull read into a StrongTypingException, and come with Is...Null and Set...Null
 * helpers for checking and clearing values. No keys or relations link the two tables. XML reading
 * and schema output go through the DataSet's own XML support.
 */
namespace sysaZa.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderData : global::System.Data.DataSet {
        /// <summary>
        /// The sale table built in InitClass and registered in Tables. SaleDetails returns this
        /// same object, so reading through the property and reading through Tables reach the same
        /// rows.
        /// </summary>
        private SaleDetailsDataTable tableSaleDetails;
        
        /// <summary>
        /// The seat table built in InitClass and registered in Tables. SeatDetails returns this
        /// same instance.
        /// </summary>
        private SeatDetailsDataTable tableSeatDetails;
        
        /// <summary>
        /// Builds an empty set. InitClass creates both tables with all their columns, so rows can
        /// be added right away.
        /// </summary>
        public OrderData() {
            this.InitClass();
        }
        
        /// <summary>
        /// Deserialization constructor in the ISerializable pattern that DataSet follows. It is
        /// private, so the runtime reaches it through reflection and ordinary code cannot call it.
        /// </summary>
        private OrderData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // InitClass runs first so that the typed tables and their column fields exist before
            // GetSerializationData reads the stored contents into the set.
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        /// <summary>
        /// Hidden from property browsers. Content visibility tells designer serialization to write
        /// the table's contents rather than assign the property, which has only a getter.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SaleDetailsDataTable SaleDetails {
            get {
                return this.tableSaleDetails;
            }
        }
        
        /// <summary>
        /// Same browser and designer settings as SaleDetails, applied to the seat table.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeatDetailsDataTable SeatDetails {
            get {
                return this.tableSeatDetails;
            }
        }
        
        /// <summary>
        /// Returning false reports that the Tables property need not be persisted. Both tables are
        /// recreated by InitClass in every constructor anyway.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }

        /// <summary>
        /// No relations are ever added between the two tables, so Relations has nothing to persist.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Loads XML into the existing typed schema. IgnoreSchema skips any inline schema in the
        /// input, and data that does not fit the Sale_Detail or Seat_Details tables and their
        /// columns is dropped instead of creating new tables or columns.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            base.ReadXml(reader, global::System.Data.XmlReadMode.IgnoreSchema);
        }
        
        /// <summary>
        /// Returns the set's schema as an XmlSchema object by round-tripping it through memory:
        /// WriteXmlSchema emits the schema text for both tables, then XmlSchema.Read parses that
        /// text back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The stream is written and read inside this method, so no file is involved. A null
            // encoding makes the text writer fall back to UTF-8.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing. Without this the reader would start at the end of
            // the stream and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Sets the set's name and XML namespace, then creates both tables and registers them.
        /// DataSetName and Namespace appear in any XML or schema written from this set, so changing
        /// them changes that output and what matching input must look like.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "OrderData";
            this.Namespace = "http://tempuri.org/OrderData.xsd";
            // Each table builds its own columns in its constructor, so it is complete before it
            // joins Tables. A DataTable can belong to only one DataSet, and these instances are
            // never handed to another.
            this.tableSaleDetails = new SaleDetailsDataTable();
            base.Tables.Add(this.tableSaleDetails);
            // The seat table is added second, so it sits after the sale table in Tables.
            this.tableSeatDetails = new SeatDetailsDataTable();
            base.Tables.Add(this.tableSeatDetails);
        }
        
        /// <summary>
        /// Private ShouldSerialize method named after the SaleDetails property, found by the
        /// designer's naming convention. Returning false keeps that property from being persisted.
        /// </summary>
        private bool ShouldSerializeSaleDetails() {
            return false;
        }
        
        /// <summary>
        /// Same convention for the SeatDetails property, likewise returning false.
        /// </summary>
        private bool ShouldSerializeSeatDetails() {
            return false;
        }
        
        /// <summary>
        /// Signature for the four typed sale table events. The argument carries the affected
        /// SaleDetail row and its DataRowAction.
        /// </summary>
        public delegate void SaleDetailChangeEventHandler(object sender, SaleDetailChangeEvent e);
        
        /// <summary>
        /// Signature for the four typed seat table events. The argument carries the affected
        /// SeatDetail row and its DataRowAction.
        /// </summary>
        public delegate void SeatDetailChangeEventHandler(object sender, SeatDetailChangeEvent e);

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class SaleDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// event_id, int. It is made read-only in InitClass, so it can be set on a new row but
            /// not changed after the row is in the table.
            /// </summary>
            private global::System.Data.DataColumn columnEventID;
            
            /// <summary>
            /// section_id, int. Read-only once the row is in the table.
            /// </summary>
            private global::System.Data.DataColumn columnSectionID;
            
            /// <summary>
            /// section_name, string. This is the only column in the set that rejects DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnSectionName;
            
            /// <summary>
            /// row_id, int. Read-only once the row is in the table.
            /// </summary>
            private global::System.Data.DataColumn columnRowID;
            
            /// <summary>
            /// row_name, string. Read-only once the row is in the table.
            /// </summary>
            private global::System.Data.DataColumn columnRowName;
            
            /// <summary>
            /// date_of_purchase, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnDateOfPurchase;
            
            /// <summary>
            /// customer_id, int.
            /// </summary>
            private global::System.Data.DataColumn columnCustomerID;
            
            /// <summary>
            /// status, string.
            /// </summary>
            private global::System.Data.DataColumn columnStatus;
            
            /// <summary>
            /// ship_to_address, string. This is the first of seven shipping columns that run
            /// through ship_to_country.
            /// </summary>
            private global::System.Data.DataColumn columnShipToAddress;
            
            /// <summary>
            /// ship_to_address_2, string.
            /// </summary>
            private global::System.Data.DataColumn columnShipToAddress2;
            
            /// <summary>
            /// ship_to_city, string.
            /// </summary>
            private global::System.Data.DataColumn columnShipToCity;
            
            /// <summary>
            /// ship_to_region_id, int. It is stored next to ship_to_region, and nothing here keeps
            /// the two consistent.
            /// </summary>
            private global::System.Data.DataColumn columnShipToRegionID;
            
            /// <summary>
            /// ship_to_region, string.
            /// </summary>
            private global::System.Data.DataColumn columnShipToRegion;
            
            /// <summary>
            /// ship_to_postal_code, string, so leading zeros and letters are kept as typed.
            /// </summary>
            private global::System.Data.DataColumn columnShipToPostalCode;
            
            /// <summary>
            /// ship_to_country, string.
            /// </summary>
            private global::System.Data.DataColumn columnShipToCountry;
            
            /// <summary>
            /// bill_to_last_name, string. This is the first of eleven billing columns that run
            /// through bill_to_country.
            /// </summary>
            private global::System.Data.DataColumn columnBillToLastName;
            
            /// <summary>
            /// bill_to_first_name, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToFirstName;
            
            /// <summary>
            /// bill_to_phone_1, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToPhone1;
            
            /// <summary>
            /// bill_to_phone_2, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToPhone2;
            
            /// <summary>
            /// bill_to_address, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToAddress;
            
            /// <summary>
            /// bill_to_address_2, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToAddress2;
            
            /// <summary>
            /// bill_to_city, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToCity;
            
            /// <summary>
            /// bill_to_region_id, int. Like the shipping pair, it stands beside a free-text region
            /// column.
            /// </summary>
            private global::System.Data.DataColumn columnBillToRegionID;
            
            /// <summary>
            /// bill_to_region, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToRegion;
            
            /// <summary>
            /// bill_to_postal_code, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToPostalCode;
            
            /// <summary>
            /// bill_to_country, string.
            /// </summary>
            private global::System.Data.DataColumn columnBillToCountry;
            
            /// <summary>
            /// email_address, string.
            /// </summary>
            private global::System.Data.DataColumn columnEmailAddress;
            
            /// <summary>
            /// credit_card_number, string.
            /// </summary>
            private global::System.Data.DataColumn columnCreditCardNumber;
            
            /// <summary>
            /// credit_card_type_id, int.
            /// </summary>
            private global::System.Data.DataColumn columnCreditCardTypeID;
            
            /// <summary>
            /// name_on_card, string.
            /// </summary>
            private global::System.Data.DataColumn columnNameOnCard;
            
            /// <summary>
            /// expiration_date, DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnExpirationDate;
            
            /// <summary>
            /// pre_tax_total, decimal. Each money column is decimal, so sums keep exact cents.
            /// </summary>
            private global::System.Data.DataColumn columnPreTaxTotal;
            
            /// <summary>
            /// tax_charged, decimal.
            /// </summary>
            private global::System.Data.DataColumn columnTaxCharged;
            
            /// <summary>
            /// shipping_method_id, int.
            /// </summary>
            private global::System.Data.DataColumn columnShippingMethodID;
            
            /// <summary>
            /// shipping_charged, decimal.
            /// </summary>
            private global::System.Data.DataColumn columnShippingCharged;
            
            /// <summary>
            /// total_charged, decimal. It is stored as given; nothing here computes it from the
            /// other amounts.
            /// </summary>
            private global::System.Data.DataColumn columnTotalCharged;
            
            /// <summary>
            /// confirmation_number, string.
            /// </summary>
            private global::System.Data.DataColumn columnConfirmationNumber;
            
            /// <summary>
            /// sale_id, int. No primary key is declared, so duplicate sale ids are accepted.
            /// </summary>
            private global::System.Data.DataColumn columnSaleID;
            
            /// <summary>
            /// The field is named TicketPrice, but its column is named price_per_ticket, decimal,
            /// and is the last of the 39.
            /// </summary>
            private global::System.Data.DataColumn columnTicketPrice;
            
            /// <summary>
            /// Internal, so only OrderData creates this table. The base constructor names it
            /// Sale_Detail, which is the key in Tables and the XML element name for its rows. That
            /// name differs from the SaleDetails property name.
            /// </summary>
            internal SaleDetailsDataTable() : 
                    base("Sale_Detail") {
                this.InitClass();
            }

            /// <summary>
            /// Same as Rows.Count. It includes rows marked deleted but not yet accepted, because
            /// Rows still holds them.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The column accessors are internal and are used by SaleDetail to index values by
            /// column object rather than by name, which skips a name lookup on every access.
            /// </summary>
            internal global::System.Data.DataColumn EventIDColumn {
                get {
                    return this.columnEventID;
                }
            }
            
            internal global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            internal global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            internal global::System.Data.DataColumn RowIDColumn {
                get {
                    return this.columnRowID;
                }
            }
            
            internal global::System.Data.DataColumn RowNameColumn {
                get {
                    return this.columnRowName;
                }
            }

            /// <summary>
            /// From here through TicketPriceColumn, each accessor returns the field InitClass
            /// filled, in the same order the columns were added.
            /// </summary>
            internal global::System.Data.DataColumn DateOfPurchaseColumn {
                get {
                    return this.columnDateOfPurchase;
                }
            }

            internal global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }

            internal global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }

            internal global::System.Data.DataColumn ShipToAddressColumn {
                get {
                    return this.columnShipToAddress;
                }
            }

            internal global::System.Data.DataColumn ShipToAddress2Column {
                get {
                    return this.columnShipToAddress2;
                }
            }

            internal global::System.Data.DataColumn ShipToCityColumn {
                get {
                    return this.columnShipToCity;
                }
            }

            internal global::System.Data.DataColumn ShipToRegionIDColumn {
                get {
                    return this.columnShipToRegionID;
                }
            }
            
            internal global::System.Data.DataColumn ShipToRegionColumn {
                get {
                    return this.columnShipToRegion;
                }
            }
            
            internal global::System.Data.DataColumn ShipToPostalCodeColumn {
                get {
                    return this.columnShipToPostalCode;
                }
            }
            
            internal global::System.Data.DataColumn ShipToCountryColumn {
                get {
                    return this.columnShipToCountry;
                }
            }
            
            internal global::System.Data.DataColumn BillToLastNameColumn {
                get {
                    return this.columnBillToLastName;
                }
            }

            internal global::System.Data.DataColumn BillToFirstNameColumn {
                get {
                    return this.columnBillToFirstName;
                }
            }

            internal global::System.Data.DataColumn BillToPhone1Column {
                get {
                    return this.columnBillToPhone1;
                }
            }

            internal global::System.Data.DataColumn BillToPhone2Column {
                get {
                    return this.columnBillToPhone2;
                }
            }

            internal global::System.Data.DataColumn BillToAddressColumn {
                get {
                    return this.columnBillToAddress;
                }
            }

            internal global::System.Data.DataColumn BillToAddress2Column {
                get {
                    return this.columnBillToAddress2;
                }
            }

            internal global::System.Data.DataColumn BillToCityColumn {
                get {
                    return this.columnBillToCity;
                }
            }

            internal global::System.Data.DataColumn BillToRegionIDColumn {
                get {
                    return this.columnBillToRegionID;
                }
            }
            
            internal global::System.Data.DataColumn BillToRegionColumn {
                get {
                    return this.columnBillToRegion;
                }
            }
            
            internal global::System.Data.DataColumn BillToPostalCodeColumn {
                get {
                    return this.columnBillToPostalCode;
                }
            }
            
            internal global::System.Data.DataColumn BillToCountryColumn {
                get {
                    return this.columnBillToCountry;
                }
            }
            
            internal global::System.Data.DataColumn EmailAddressColumn {
                get {
                    return this.columnEmailAddress;
                }
            }
            
            internal global::System.Data.DataColumn CreditCardNumberColumn {
                get {
                    return this.columnCreditCardNumber;
                }
            }
            
            internal global::System.Data.DataColumn CreditCardTypeIDColumn {
                get {
                    return this.columnCreditCardTypeID;
                }
            }
            
            internal global::System.Data.DataColumn NameOnCardColumn {
                get {
                    return this.columnNameOnCard;
                }
            }
            
            internal global::System.Data.DataColumn ExpirationDateColumn {
                get {
                    return this.columnExpirationDate;
                }
            }

            internal global::System.Data.DataColumn PreTaxTotalColumn {
                get {
                    return this.columnPreTaxTotal;
                }
            }

            internal global::System.Data.DataColumn TaxChargedColumn {
                get {
                    return this.columnTaxCharged;
                }
            }

            internal global::System.Data.DataColumn ShippingMethodIDColumn {
                get {
                    return this.columnShippingMethodID;
                }
            }

            internal global::System.Data.DataColumn ShippingChargedColumn {
                get {
                    return this.columnShippingCharged;
                }
            }

            internal global::System.Data.DataColumn TotalChargedColumn {
                get {
                    return this.columnTotalCharged;
                }
            }
            
            internal global::System.Data.DataColumn ConfirmationNumberColumn {
                get {
                    return this.columnConfirmationNumber;
                }
            }
            
            internal global::System.Data.DataColumn SaleIDColumn {
                get {
                    return this.columnSaleID;
                }
            }
            
            /// <summary>
            /// Gives access to the price_per_ticket column under its property-style name.
            /// </summary>
            internal global::System.Data.DataColumn TicketPriceColumn {
                get {
                    return this.columnTicketPrice;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to SaleDetail. Positions run from 0 to Count
            /// minus 1, and anything outside makes Rows throw.
            /// </summary>
            public SaleDetail this[int index] {
                get {
                    return ((SaleDetail)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanged event, for each row that is added, changed,
            /// committed or rolled back, but only when a handler is attached.
            /// </summary>
            public event SaleDetailChangeEventHandler SaleDetailChanged;
            
            /// <summary>
            /// Raised after the base RowChanging event, before the change is applied to the row.
            /// </summary>
            public event SaleDetailChangeEventHandler SaleDetailChanging;
            
            /// <summary>
            /// Raised after the base RowDeleted event. The row is then marked deleted, and its
            /// current values can no longer be read.
            /// </summary>
            public event SaleDetailChangeEventHandler SaleDetailDeleted;
            
            /// <summary>
            /// Raised after the base RowDeleting event, while the row's values can still be read.
            /// </summary>
            public event SaleDetailChangeEventHandler SaleDetailDeleting;
            
            /// <summary>
            /// Adds a row made by NewSaleDetail. Constraints are checked here, so a row whose
            /// SectionName was never set makes Add throw, and so does a row that already belongs to
            /// a table.
            /// </summary>
            public void AddSaleDetail(SaleDetail row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. The 39 parameters follow the column order
            /// set in InitClass, and the new row is returned already attached.
            /// </summary>
            public SaleDetail AddSaleDetail(int EventID, int SectionID, string SectionName, int RowID, string RowName, System.DateTime DateOfPurchase, int CustomerID, string Status, string ShipToAddress, string ShipToAddress2, string ShipToCity, int ShipToRegionID, string ShipToRegion, string ShipToPostalCode, string ShipToCountry, string BillToLastName, string BillToFirstName, string BillToPhone1, string BillToPhone2, string BillToAddress, string BillToAddress2, string BillToCity, int BillToRegionID, string BillToRegion, string BillToPostalCode, string BillToCountry, string EmailAddress, string CreditCardNumber, int CreditCardTypeID, string NameOnCard, System.DateTime ExpirationDate, decimal PreTaxTotal, decimal TaxCharged, int ShippingMethodID, decimal ShippingCharged, decimal TotalCharged, string ConfirmationNumber, int SaleID, decimal TicketPrice) {
                // NewRow goes through NewRowFromBuilder, so this cast always succeeds.
                SaleDetail rowSaleDetail = ((SaleDetail)(this.NewRow()));
                // Order must match the order columns were added in InitClass, because ItemArray
                // assigns by position: the first value goes to event_id and the 39th to
                // price_per_ticket. A mismatch puts values into the wrong columns where they still
                // convert, and throws where they don't.
                object[] columnValuesArray = new object[] {
                        EventID,
                        SectionID,
                        SectionName,
                        RowID,
                        RowName,
                        DateOfPurchase,
                        CustomerID,
                        Status,
                        ShipToAddress,
                        ShipToAddress2,
                        ShipToCity,
                        ShipToRegionID,
                        ShipToRegion,
                        ShipToPostalCode,
                        ShipToCountry,
                        BillToLastName,
                        BillToFirstName,
                        BillToPhone1,
                        BillToPhone2,
                        BillToAddress,
                        BillToAddress2,
                        BillToCity,
                        BillToRegionID,
                        BillToRegion,
                        BillToPostalCode,
                        BillToCountry,
                        EmailAddress,
                        CreditCardNumber,
                        CreditCardTypeID,
                        NameOnCard,
                        ExpirationDate,
                        PreTaxTotal,
                        TaxCharged,
                        ShippingMethodID,
                        ShippingCharged,
                        TotalCharged,
                        ConfirmationNumber,
                        SaleID,
                        TicketPrice};
                // Fills all 39 values at once while the row is still detached, so the read-only
                // columns take their first values here without error.
                rowSaleDetail.ItemArray = columnValuesArray;
                // Adding runs the section_name constraint and raises the changing and changed
                // events with action Add, so handlers see the row fully filled.
                this.Rows.Add(rowSaleDetail);
                return rowSaleDetail;
            }

            /// <summary>
            /// Lets foreach walk the rows. Items come out typed as object, and each one is a
            /// SaleDetail.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Creates the 39 columns in a fixed order, all mapped as XML elements and named in
            /// lower snake case. That order sets the ItemArray positions AddSaleDetail relies on.
            /// </summary>
            private void InitClass() {
                // Each column has no expression (the null argument), so every value is stored
                // rather than computed.
                this.columnEventID = new global::System.Data.DataColumn("event_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventID);
                this.columnSectionID = new global::System.Data.DataColumn("section_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnSectionName = new global::System.Data.DataColumn("section_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionName);
                this.columnRowID = new global::System.Data.DataColumn("row_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnRowName = new global::System.Data.DataColumn("row_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowName);
                this.columnDateOfPurchase = new global::System.Data.DataColumn("date_of_purchase", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateOfPurchase);
                this.columnCustomerID = new global::System.Data.DataColumn("customer_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnStatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnShipToAddress = new global::System.Data.DataColumn("ship_to_address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToAddress);
                this.columnShipToAddress2 = new global::System.Data.DataColumn("ship_to_address_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToAddress2);
                this.columnShipToCity = new global::System.Data.DataColumn("ship_to_city", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToCity);
                this.columnShipToRegionID = new global::System.Data.DataColumn("ship_to_region_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToRegionID);
                this.columnShipToRegion = new global::System.Data.DataColumn("ship_to_region", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToRegion);
                this.columnShipToPostalCode = new global::System.Data.DataColumn("ship_to_postal_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToPostalCode);
                this.columnShipToCountry = new global::System.Data.DataColumn("ship_to_country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipToCountry);
                this.columnBillToLastName = new global::System.Data.DataColumn("bill_to_last_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToLastName);
                this.columnBillToFirstName = new global::System.Data.DataColumn("bill_to_first_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToFirstName);
                this.columnBillToPhone1 = new global::System.Data.DataColumn("bill_to_phone_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToPhone1);
                this.columnBillToPhone2 = new global::System.Data.DataColumn("bill_to_phone_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToPhone2);
                this.columnBillToAddress = new global::System.Data.DataColumn("bill_to_address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToAddress);
                this.columnBillToAddress2 = new global::System.Data.DataColumn("bill_to_address_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToAddress2);
                this.columnBillToCity = new global::System.Data.DataColumn("bill_to_city", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToCity);
                this.columnBillToRegionID = new global::System.Data.DataColumn("bill_to_region_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToRegionID);
                this.columnBillToRegion = new global::System.Data.DataColumn("bill_to_region", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToRegion);
                this.columnBillToPostalCode = new global::System.Data.DataColumn("bill_to_postal_code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToPostalCode);
                this.columnBillToCountry = new global::System.Data.DataColumn("bill_to_country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillToCountry);
                this.columnEmailAddress = new global::System.Data.DataColumn("email_address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAddress);
                this.columnCreditCardNumber = new global::System.Data.DataColumn("credit_card_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardNumber);
                this.columnCreditCardTypeID = new global::System.Data.DataColumn("credit_card_type_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardTypeID);
                this.columnNameOnCard = new global::System.Data.DataColumn("name_on_card", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameOnCard);
                this.columnExpirationDate = new global::System.Data.DataColumn("expiration_date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnPreTaxTotal = new global::System.Data.DataColumn("pre_tax_total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreTaxTotal);
                this.columnTaxCharged = new global::System.Data.DataColumn("tax_charged", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxCharged);
                this.columnShippingMethodID = new global::System.Data.DataColumn("shipping_method_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingMethodID);
                this.columnShippingCharged = new global::System.Data.DataColumn("shipping_charged", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingCharged);
                this.columnTotalCharged = new global::System.Data.DataColumn("total_charged", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCharged);
                this.columnConfirmationNumber = new global::System.Data.DataColumn("confirmation_number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmationNumber);
                this.columnSaleID = new global::System.Data.DataColumn("sale_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleID);
                // The column name here is price_per_ticket, while the field and property say
                // TicketPrice. XML and any lookup by name must use price_per_ticket.
                this.columnTicketPrice = new global::System.Data.DataColumn("price_per_ticket", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTicketPrice);
                // Once all columns exist, four are made read-only: event_id, section_id, row_id
                // and row_name. Their values can be given to a new row before it is added, but
                // changing them afterwards through the row's setters throws.
                this.columnEventID.ReadOnly = true;
                this.columnSectionID.ReadOnly = true;
                // section_name is the only column here that rejects DBNull. All the others keep
                // the default that allows it.
                this.columnSectionName.AllowDBNull = false;
                this.columnRowID.ReadOnly = true;
                this.columnRowName.ReadOnly = true;
            }
            
            /// <summary>
            /// Returns a detached typed row with every column at its default, DBNull. Fill it,
            /// SectionName included, before passing it to AddSaleDetail.
            /// </summary>
            public SaleDetail NewSaleDetail() {
                return ((SaleDetail)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this whenever it makes a row, so every row here is a
            /// SaleDetail, including rows loaded from XML or by a data adapter.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SaleDetail(builder);
            }
            
            /// <summary>
            /// Must name the same class that NewRowFromBuilder builds, so the base table's row type
            /// and the rows it holds agree.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(SaleDetail);
            }
            
            /// <summary>
            /// Calls the base first, so untyped RowChanged handlers run before the typed
            /// SaleDetailChanged ones. The cast holds because this table makes only SaleDetail
            /// rows.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SaleDetailChanged != null)) {
                    this.SaleDetailChanged(this, new SaleDetailChangeEvent(((SaleDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The base RowChanging handlers run first. The typed handlers then see the row before
            /// the pending change is applied.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SaleDetailChanging != null)) {
                    this.SaleDetailChanging(this, new SaleDetailChangeEvent(((SaleDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a deletion. Reading current values from e.Row in a handler throws,
            /// because the row is marked deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SaleDetailDeleted != null)) {
                    this.SaleDetailDeleted(this, new SaleDetailChangeEvent(((SaleDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a deletion completes, so handlers can still read the row's values.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SaleDetailDeleting != null)) {
                    this.SaleDetailDeleting(this, new SaleDetailChangeEvent(((SaleDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from Rows outright, which is equivalent to Delete followed by
            /// AcceptChanges. The row stops being tracked and will not appear among pending
            /// deletions.
            /// </summary>
            public void RemoveSaleDetail(SaleDetail row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SaleDetail : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once so each property can reach its column objects without
            /// casting Table again.
            /// </summary>
            private SaleDetailsDataTable tableSaleDetails;
            
            /// <summary>
            /// Only the base table creates these rows, through NewRowFromBuilder. The builder has
            /// already tied the row to its table, so the cast finds the owning
            /// SaleDetailsDataTable.
            /// </summary>
            internal SaleDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSaleDetails = ((SaleDetailsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each int getter casts the stored object. A DBNull value fails that cast, and the
            /// InvalidCastException is rethrown as a StrongTypingException with the original as its
            /// inner exception.
            /// </summary>
            public int EventID {
                get {
                    try {
                        return ((int)(this[this.tableSaleDetails.EventIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names DBNull because that is the value that makes the cast
                        // fail. Call IsEventIDNull first when the value may be absent.
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    // event_id is read-only, so this setter throws once the row belongs to the
                    // table. It works only on a detached row.
                    this[this.tableSaleDetails.EventIDColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableSaleDetails.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    // section_id is read-only. Assigning here after the row is added throws.
                    this[this.tableSaleDetails.SectionIDColumn] = value;
                }
            }
            
            /// <summary>
            /// No try/catch here, because section_name may not hold DBNull once the row is in the
            /// table. On a detached row that was never filled, the cast fails with a plain
            /// InvalidCastException.
            /// </summary>
            public string SectionName {
                get {
                    return ((string)(this[this.tableSaleDetails.SectionNameColumn]));
                }
                set {
                    // Assigning DBNull here is accepted on a detached row but makes the row fail
                    // the table's check when it is added or edited.
                    this[this.tableSaleDetails.SectionNameColumn] = value;
                }
            }
            
            public int RowID {
                get {
                    try {
                        return ((int)(this[this.tableSaleDetails.RowIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    // row_id is read-only, so only a detached row accepts this assignment.
                    this[this.tableSaleDetails.RowIDColumn] = value;
                }
            }
            
            public string RowName {
                get {
                    try {
                        // A string cast of DBNull also fails, so string columns get the same
                        // StrongTypingException as int columns.
                        return ((string)(this[this.tableSaleDetails.RowNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    // row_name is read-only once the row is attached.
                    this[this.tableSaleDetails.RowNameColumn] = value;
                }
            }
            
            public System.DateTime DateOfPurchase {
                get {
                    try {
                        // The stored value is unboxed to DateTime, so a DBNull purchase date ends
                        // in StrongTypingException rather than a default date.
                        return ((global::System.DateTime)(this[this.tableSaleDetails.DateOfPurchaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.DateOfPurchaseColumn] = value;
                }
            }
            
            public int CustomerID {
                get {
                    try {
                        // A missing customer id is reported as an exception rather than 0. Test
                        // IsCustomerIDNull to tell the two apart.
                        return ((int)(this[this.tableSaleDetails.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.CustomerIDColumn] = value;
                }
            }
            
            public string Status {
                get {
                    try {
                        // status is free text, and no allowed values are enforced by the table.
                        return ((string)(this[this.tableSaleDetails.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.StatusColumn] = value;
                }
            }
            
            public string ShipToAddress {
                get {
                    try {
                        // All shipping getters follow the same pattern. An empty string is a
                        // stored value, while DBNull throws.
                        return ((string)(this[this.tableSaleDetails.ShipToAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToAddressColumn] = value;
                }
            }
            
            public string ShipToAddress2 {
                get {
                    try {
                        // The second address line throws when it was never set, so callers should
                        // check IsShipToAddress2Null first.
                        return ((string)(this[this.tableSaleDetails.ShipToAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToAddress2Column] = value;
                }
            }
            
            public string ShipToCity {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.ShipToCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToCityColumn] = value;
                }
            }
            
            public int ShipToRegionID {
                get {
                    try {
                        // The region id and region text are separate columns, and reading one does
                        // not consult the other.
                        return ((int)(this[this.tableSaleDetails.ShipToRegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToRegionIDColumn] = value;
                }
            }
            
            public string ShipToRegion {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.ShipToRegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToRegionColumn] = value;
                }
            }
            
            public string ShipToPostalCode {
                get {
                    try {
                        // Postal codes come back exactly as stored, as text.
                        return ((string)(this[this.tableSaleDetails.ShipToPostalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToPostalCodeColumn] = value;
                }
            }
            
            public string ShipToCountry {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.ShipToCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShipToCountryColumn] = value;
                }
            }
            
            public string BillToLastName {
                get {
                    try {
                        // The billing getters mirror the shipping ones column for column, reading
                        // the bill_to_ columns instead.
                        return ((string)(this[this.tableSaleDetails.BillToLastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToLastNameColumn] = value;
                }
            }
            
            public string BillToFirstName {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToFirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToFirstNameColumn] = value;
                }
            }
            
            public string BillToPhone1 {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToPhone1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToPhone1Column] = value;
                }
            }
            
            public string BillToPhone2 {
                get {
                    try {
                        // The second phone number throws when unset, so check IsBillToPhone2Null
                        // before reading it.
                        return ((string)(this[this.tableSaleDetails.BillToPhone2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToPhone2Column] = value;
                }
            }
            
            public string BillToAddress {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToAddressColumn] = value;
                }
            }
            
            public string BillToAddress2 {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToAddress2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToAddress2Column] = value;
                }
            }

            public string BillToCity {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToCityColumn] = value;
                }
            }
            
            public int BillToRegionID {
                get {
                    try {
                        // The int cast fails on DBNull, as in ShipToRegionID.
                        return ((int)(this[this.tableSaleDetails.BillToRegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToRegionIDColumn] = value;
                }
            }
            
            public string BillToRegion {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToRegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToRegionColumn] = value;
                }
            }
            
            public string BillToPostalCode {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToPostalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToPostalCodeColumn] = value;
                }
            }
            
            public string BillToCountry {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.BillToCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.BillToCountryColumn] = value;
                }
            }
            
            public string EmailAddress {
                get {
                    try {
                        // Reads email_address with the same DBNull rule as the other string
                        // columns.
                        return ((string)(this[this.tableSaleDetails.EmailAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.EmailAddressColumn] = value;
                }
            }
            
            public string CreditCardNumber {
                get {
                    try {
                        // Card number is held as text, so any formatting in the stored value is
                        // returned unchanged.
                        return ((string)(this[this.tableSaleDetails.CreditCardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.CreditCardNumberColumn] = value;
                }
            }
            
            public int CreditCardTypeID {
                get {
                    try {
                        return ((int)(this[this.tableSaleDetails.CreditCardTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.CreditCardTypeIDColumn] = value;
                }
            }
            
            public string NameOnCard {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.NameOnCardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.NameOnCardColumn] = value;
                }
            }
            
            public System.DateTime ExpirationDate {
                get {
                    try {
                        // Reads expiration_date as a DateTime; a DBNull value throws rather than
                        // yielding a default date.
                        return ((global::System.DateTime)(this[this.tableSaleDetails.ExpirationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ExpirationDateColumn] = value;
                }
            }
            
            public decimal PreTaxTotal {
                get {
                    try {
                        // The money getters unbox to decimal. A DBNull amount throws instead of
                        // reading as zero.
                        return ((decimal)(this[this.tableSaleDetails.PreTaxTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.PreTaxTotalColumn] = value;
                }
            }
            
            public decimal TaxCharged {
                get {
                    try {
                        return ((decimal)(this[this.tableSaleDetails.TaxChargedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.TaxChargedColumn] = value;
                }
            }
            
            public int ShippingMethodID {
                get {
                    try {
                        return ((int)(this[this.tableSaleDetails.ShippingMethodIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShippingMethodIDColumn] = value;
                }
            }
            
            public decimal ShippingCharged {
                get {
                    try {
                        return ((decimal)(this[this.tableSaleDetails.ShippingChargedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ShippingChargedColumn] = value;
                }
            }
            
            public decimal TotalCharged {
                get {
                    try {
                        // total_charged is read as stored. It is not recalculated from
                        // pre_tax_total, tax_charged and shipping_charged.
                        return ((decimal)(this[this.tableSaleDetails.TotalChargedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.TotalChargedColumn] = value;
                }
            }
            
            public string ConfirmationNumber {
                get {
                    try {
                        return ((string)(this[this.tableSaleDetails.ConfirmationNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.ConfirmationNumberColumn] = value;
                }
            }
            
            public int SaleID {
                get {
                    try {
                        // sale_id is a plain int column with no key or uniqueness rule behind it.
                        return ((int)(this[this.tableSaleDetails.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.SaleIDColumn] = value;
                }
            }
            
            public decimal TicketPrice {
                get {
                    try {
                        // Reads the price_per_ticket column.
                        return ((decimal)(this[this.tableSaleDetails.TicketPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleDetails.TicketPriceColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the stored value against DBNull without casting, so it never throws the
            /// StrongTypingException the getter would. Every column except section_name has such a
            /// pair.
            /// </summary>
            public bool IsEventIDNull() {
                return this.IsNull(this.tableSaleDetails.EventIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull. Because event_id is read-only, this also throws once the row is in
            /// the table.
            /// </summary>
            public void SetEventIDNull() {
                this[this.tableSaleDetails.EventIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionIDNull() {
                return this.IsNull(this.tableSaleDetails.SectionIDColumn);
            }
            
            /// <summary>
            /// section_id is read-only, so clearing it fails after the row is added.
            /// </summary>
            public void SetSectionIDNull() {
                this[this.tableSaleDetails.SectionIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsRowIDNull() {
                return this.IsNull(this.tableSaleDetails.RowIDColumn);
            }
            
            /// <summary>
            /// row_id is read-only, so clearing it fails after the row is added.
            /// </summary>
            public void SetRowIDNull() {
                this[this.tableSaleDetails.RowIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRowNameNull() {
                return this.IsNull(this.tableSaleDetails.RowNameColumn);
            }
            
            /// <summary>
            /// row_name is read-only, so clearing it fails after the row is added.
            /// </summary>
            public void SetRowNameNull() {
                this[this.tableSaleDetails.RowNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateOfPurchaseNull() {
                return this.IsNull(this.tableSaleDetails.DateOfPurchaseColumn);
            }
            
            /// <summary>
            /// From here on the columns are writable, so each Set...Null works on attached rows too
            /// and raises the table's changing and changed events.
            /// </summary>
            public void SetDateOfPurchaseNull() {
                this[this.tableSaleDetails.DateOfPurchaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableSaleDetails.CustomerIDColumn);
            }
            
            public void SetCustomerIDNull() {
                this[this.tableSaleDetails.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableSaleDetails.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableSaleDetails.StatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The shipping null checks follow column order from ship_to_address to
            /// ship_to_country.
            /// </summary>
            public bool IsShipToAddressNull() {
                return this.IsNull(this.tableSaleDetails.ShipToAddressColumn);
            }
            
            public void SetShipToAddressNull() {
                this[this.tableSaleDetails.ShipToAddressColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToAddress2Null() {
                return this.IsNull(this.tableSaleDetails.ShipToAddress2Column);
            }
            
            public void SetShipToAddress2Null() {
                this[this.tableSaleDetails.ShipToAddress2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToCityNull() {
                return this.IsNull(this.tableSaleDetails.ShipToCityColumn);
            }
            
            public void SetShipToCityNull() {
                this[this.tableSaleDetails.ShipToCityColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToRegionIDNull() {
                return this.IsNull(this.tableSaleDetails.ShipToRegionIDColumn);
            }
            
            public void SetShipToRegionIDNull() {
                this[this.tableSaleDetails.ShipToRegionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToRegionNull() {
                return this.IsNull(this.tableSaleDetails.ShipToRegionColumn);
            }
            
            public void SetShipToRegionNull() {
                this[this.tableSaleDetails.ShipToRegionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToPostalCodeNull() {
                return this.IsNull(this.tableSaleDetails.ShipToPostalCodeColumn);
            }
            
            public void SetShipToPostalCodeNull() {
                this[this.tableSaleDetails.ShipToPostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShipToCountryNull() {
                return this.IsNull(this.tableSaleDetails.ShipToCountryColumn);
            }
            
            public void SetShipToCountryNull() {
                this[this.tableSaleDetails.ShipToCountryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The billing null checks follow column order from bill_to_last_name to
            /// bill_to_country.
            /// </summary>
            public bool IsBillToLastNameNull() {
                return this.IsNull(this.tableSaleDetails.BillToLastNameColumn);
            }
            
            public void SetBillToLastNameNull() {
                this[this.tableSaleDetails.BillToLastNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToFirstNameNull() {
                return this.IsNull(this.tableSaleDetails.BillToFirstNameColumn);
            }
            
            public void SetBillToFirstNameNull() {
                this[this.tableSaleDetails.BillToFirstNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToPhone1Null() {
                return this.IsNull(this.tableSaleDetails.BillToPhone1Column);
            }
            
            public void SetBillToPhone1Null() {
                this[this.tableSaleDetails.BillToPhone1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToPhone2Null() {
                return this.IsNull(this.tableSaleDetails.BillToPhone2Column);
            }
            
            public void SetBillToPhone2Null() {
                this[this.tableSaleDetails.BillToPhone2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToAddressNull() {
                return this.IsNull(this.tableSaleDetails.BillToAddressColumn);
            }
            
            public void SetBillToAddressNull() {
                this[this.tableSaleDetails.BillToAddressColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToAddress2Null() {
                return this.IsNull(this.tableSaleDetails.BillToAddress2Column);
            }
            
            public void SetBillToAddress2Null() {
                this[this.tableSaleDetails.BillToAddress2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToCityNull() {
                return this.IsNull(this.tableSaleDetails.BillToCityColumn);
            }
            
            public void SetBillToCityNull() {
                this[this.tableSaleDetails.BillToCityColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToRegionIDNull() {
                return this.IsNull(this.tableSaleDetails.BillToRegionIDColumn);
            }
            
            public void SetBillToRegionIDNull() {
                this[this.tableSaleDetails.BillToRegionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToRegionNull() {
                return this.IsNull(this.tableSaleDetails.BillToRegionColumn);
            }
            
            public void SetBillToRegionNull() {
                this[this.tableSaleDetails.BillToRegionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToPostalCodeNull() {
                return this.IsNull(this.tableSaleDetails.BillToPostalCodeColumn);
            }
            
            public void SetBillToPostalCodeNull() {
                this[this.tableSaleDetails.BillToPostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBillToCountryNull() {
                return this.IsNull(this.tableSaleDetails.BillToCountryColumn);
            }
            
            public void SetBillToCountryNull() {
                this[this.tableSaleDetails.BillToCountryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEmailAddressNull() {
                return this.IsNull(this.tableSaleDetails.EmailAddressColumn);
            }
            
            public void SetEmailAddressNull() {
                this[this.tableSaleDetails.EmailAddressColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Clearing the card number stores DBNull, after which the CreditCardNumber getter
            /// throws until a value is set again.
            /// </summary>
            public bool IsCreditCardNumberNull() {
                return this.IsNull(this.tableSaleDetails.CreditCardNumberColumn);
            }
            
            public void SetCreditCardNumberNull() {
                this[this.tableSaleDetails.CreditCardNumberColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCreditCardTypeIDNull() {
                return this.IsNull(this.tableSaleDetails.CreditCardTypeIDColumn);
            }
            
            public void SetCreditCardTypeIDNull() {
                this[this.tableSaleDetails.CreditCardTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameOnCardNull() {
                return this.IsNull(this.tableSaleDetails.NameOnCardColumn);
            }
            
            public void SetNameOnCardNull() {
                this[this.tableSaleDetails.NameOnCardColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsExpirationDateNull() {
                return this.IsNull(this.tableSaleDetails.ExpirationDateColumn);
            }
            
            public void SetExpirationDateNull() {
                this[this.tableSaleDetails.ExpirationDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The money columns can be cleared separately. Nothing here keeps total_charged in
            /// step when a part is cleared.
            /// </summary>
            public bool IsPreTaxTotalNull() {
                return this.IsNull(this.tableSaleDetails.PreTaxTotalColumn);
            }
            
            public void SetPreTaxTotalNull() {
                this[this.tableSaleDetails.PreTaxTotalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTaxChargedNull() {
                return this.IsNull(this.tableSaleDetails.TaxChargedColumn);
            }
            
            public void SetTaxChargedNull() {
                this[this.tableSaleDetails.TaxChargedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShippingMethodIDNull() {
                return this.IsNull(this.tableSaleDetails.ShippingMethodIDColumn);
            }
            
            public void SetShippingMethodIDNull() {
                this[this.tableSaleDetails.ShippingMethodIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsShippingChargedNull() {
                return this.IsNull(this.tableSaleDetails.ShippingChargedColumn);
            }
            
            public void SetShippingChargedNull() {
                this[this.tableSaleDetails.ShippingChargedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTotalChargedNull() {
                return this.IsNull(this.tableSaleDetails.TotalChargedColumn);
            }
            
            public void SetTotalChargedNull() {
                this[this.tableSaleDetails.TotalChargedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConfirmationNumberNull() {
                return this.IsNull(this.tableSaleDetails.ConfirmationNumberColumn);
            }
            
            public void SetConfirmationNumberNull() {
                this[this.tableSaleDetails.ConfirmationNumberColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaleIDNull() {
                return this.IsNull(this.tableSaleDetails.SaleIDColumn);
            }
            
            public void SetSaleIDNull() {
                this[this.tableSaleDetails.SaleIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks price_per_ticket for DBNull.
            /// </summary>
            public bool IsTicketPriceNull() {
                return this.IsNull(this.tableSaleDetails.TicketPriceColumn);
            }
            
            public void SetTicketPriceNull() {
                this[this.tableSaleDetails.TicketPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class SaleDetailChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the event concerns. For the deleted event, its current values can no longer
            /// be read.
            /// </summary>
            private SaleDetail eventRow;

            /// <summary>
            /// What happened to the row, as reported by the base table, such as Add, Change, Delete
            /// or Commit.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the table's On... overrides for each typed event. Both values are stored as
            /// given.
            /// </summary>
            public SaleDetailChangeEvent(SaleDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SaleDetail Row {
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
        public class SeatDetailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSeatID;
            
            private global::System.Data.DataColumn columnSeatName;
            
            /// <summary>
            /// Internal, so only OrderData creates it. The base constructor names it Seat_Details,
            /// which is the key in Tables and the XML element name for its rows.
            /// </summary>
            internal SeatDetailsDataTable() : 
                    base("Seat_Details") {
                this.InitClass();
            }

            /// <summary>
            /// Same as Rows.Count, so it includes rows marked deleted but not yet accepted.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Used by SeatDetail to index its values by column object.
            /// </summary>
            internal global::System.Data.DataColumn SeatIDColumn {
                get {
                    return this.columnSeatID;
                }
            }
            
            internal global::System.Data.DataColumn SeatNameColumn {
                get {
                    return this.columnSeatName;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. Positions outside 0 to Count minus 1 make Rows
            /// throw.
            /// </summary>
            public SeatDetail this[int index] {
                get {
                    return ((SeatDetail)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanged event, only when a handler is attached.
            /// </summary>
            public event SeatDetailChangeEventHandler SeatDetailChanged;
            
            public event SeatDetailChangeEventHandler SeatDetailChanging;
            
            public event SeatDetailChangeEventHandler SeatDetailDeleted;
            
            /// <summary>
            /// Raised before a deletion completes, while the row's values can still be read.
            /// </summary>
            public event SeatDetailChangeEventHandler SeatDetailDeleting;
            
            /// <summary>
            /// Adds a row made by NewSeatDetail. No column here rejects DBNull, so a row with
            /// nothing set is accepted.
            /// </summary>
            public void AddSeatDetail(SeatDetail row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a seat row. The two values map by position to seat_id and
            /// seat_name.
            /// </summary>
            public SeatDetail AddSeatDetail(int SeatID, string SeatName) {
                SeatDetail rowSeatDetail = ((SeatDetail)(this.NewRow()));
                // The order must match InitClass: seat_id first, then seat_name.
                object[] columnValuesArray = new object[] {
                        SeatID,
                        SeatName};
                rowSeatDetail.ItemArray = columnValuesArray;
                this.Rows.Add(rowSeatDetail);
                return rowSeatDetail;
            }

            /// <summary>
            /// Lets foreach walk the rows. Each item is a SeatDetail.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Creates two columns. Neither is read-only or restricted on DBNull, and no key is
            /// declared, so duplicate seat ids are allowed.
            /// </summary>
            private void InitClass() {
                this.columnSeatID = new global::System.Data.DataColumn("seat_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatID);
                this.columnSeatName = new global::System.Data.DataColumn("seat_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeatName);
            }
            
            /// <summary>
            /// Returns a detached row with both columns DBNull, ready to fill and pass to
            /// AddSeatDetail.
            /// </summary>
            public SeatDetail NewSeatDetail() {
                return ((SeatDetail)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this for every new row, so all rows here are SeatDetail,
            /// whatever created them.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeatDetail(builder);
            }

            /// <summary>
            /// Must match the class built by NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(SeatDetail);
            }
            
            /// <summary>
            /// The base handlers run first, then the typed SeatDetailChanged handlers. The cast
            /// holds because only SeatDetail rows exist in this table.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeatDetailChanged != null)) {
                    this.SeatDetailChanged(this, new SeatDetailChangeEvent(((SeatDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed handlers run after the base RowChanging handlers and before the change is
            /// applied.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeatDetailChanging != null)) {
                    this.SeatDetailChanging(this, new SeatDetailChangeEvent(((SeatDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a deletion. Reading current values of e.Row then throws.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeatDetailDeleted != null)) {
                    this.SeatDetailDeleted(this, new SeatDetailChangeEvent(((SeatDetail)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeatDetailDeleting != null)) {
                    this.SeatDetailDeleting(this, new SeatDetailChangeEvent(((SeatDetail)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Equivalent to Delete followed by AcceptChanges, so the row is no longer tracked
            /// afterwards.
            /// </summary>
            public void RemoveSeatDetail(SeatDetail row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SeatDetail : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor for use by every property.
            /// </summary>
            private SeatDetailsDataTable tableSeatDetails;
            
            internal SeatDetail(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already tied the row to its table, so this cast finds the
                // SeatDetailsDataTable.
                this.tableSeatDetails = ((SeatDetailsDataTable)(this.Table));
            }
            
            public int SeatID {
                get {
                    try {
                        // A DBNull seat id fails the int cast and is rethrown as a
                        // StrongTypingException. Check IsSeatIDNull first.
                        return ((int)(this[this.tableSeatDetails.SeatIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSeatDetails.SeatIDColumn] = value;
                }
            }
            
            public string SeatName {
                get {
                    try {
                        // seat_name may hold DBNull, so unlike SectionName this getter guards its
                        // string cast.
                        return ((string)(this[this.tableSeatDetails.SeatNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSeatDetails.SeatNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests for DBNull without casting, so it never throws.
            /// </summary>
            public bool IsSeatIDNull() {
                return this.IsNull(this.tableSeatDetails.SeatIDColumn);
            }
            
            /// <summary>
            /// Allowed at any time, because neither seat column is read-only.
            /// </summary>
            public void SetSeatIDNull() {
                this[this.tableSeatDetails.SeatIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSeatNameNull() {
                return this.IsNull(this.tableSeatDetails.SeatNameColumn);
            }
            
            public void SetSeatNameNull() {
                this[this.tableSeatDetails.SeatNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        public class SeatDetailChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The seat row the event concerns. For the deleted event, its current values are no
            /// longer readable.
            /// </summary>
            private SeatDetail eventRow;

            /// <summary>
            /// The action the base table reported for the row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the seat table's On... overrides. Both values are stored as given.
            /// </summary>
            public SeatDetailChangeEvent(SeatDetail row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public SeatDetail Row {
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
