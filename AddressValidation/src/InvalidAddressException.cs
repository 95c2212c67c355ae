/*
 * Declares the serializable exception type for address errors, derived from ApplicationException,
 * adding no fields or behavior.
 */
namespace AddressValidation {
    using System;
    using System.Runtime.Serialization;

    
    /// <summary>
    ///Represents InvalidAddressException exception.
    ///</summary>
    [Serializable()]
    public class InvalidAddressException : System.ApplicationException {

        public InvalidAddressException() {
        }
        
        public InvalidAddressException(string message) : 
                base(message) {
        }
        
        public InvalidAddressException(string message, System.Exception innerException) : 
                base(message, innerException) {
        }
        
        /// <summary>
        /// Deserialization constructor, letting the exception be rebuilt from serialized data by
        /// passing it to the base.
        /// </summary>
        public InvalidAddressException(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
    }
}
