/*
 * Records a deleted entity by its id, type name and Guid. Setting Guid also refreshes the cached
 * string form, and that string form is what serialization carries. Serialize writes an object
 * array of id, type name and Guid string through the given formatter. Deserialize reads such an
 * array back through LoadSerializationData, so both sides must keep that three-element order.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Storage
{
    [Serializable]
    public class DeletedObjectInfo
    {
        #region Private fields

        private long _id;
        private string _objectType;
        private Guid _guid;
        private string _guidStr;

        #endregion Private fields

        #region Constructors

        public DeletedObjectInfo()
        {
        }

        /// <summary>
        /// Fills the string form at construction so GuidString matches the Guid passed in.
        /// </summary>
        public DeletedObjectInfo( long id, string objectType, Guid guid )
        {
            this._id = id;
            this._objectType = objectType;
            this._guid = guid;
            this._guidStr = guid.ToString();
        }

        #endregion Constructors

        #region Public Properties

        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string ObjectType
        {
            get { return this._objectType; }
            set { this._objectType = value; }
        }

        public Guid Guid
        {
            get { return this._guid; }
            set
            {
                this._guid = value;
                this._guidStr = this._guid.ToString();
            }
        }

        public virtual string GuidString
        {
            get { return this._guidStr; }
            set { this._guidStr = value; }
        }

        #endregion Public Properties

        #region Public Methods

        public virtual void Serialize( IFormatter formatter, Stream stream )
        {
            // The formatter gets a plain object array, not this object itself.
            formatter.Serialize( stream, this.GetSerializationData() );
        }

        public virtual void Deserialize( IFormatter formatter, Stream stream )
        {
            this.LoadSerializationData( (object[])formatter.Deserialize( stream ) );
        }

        public virtual object[] GetSerializationData()
        {
            return new object[] {
                    this._id,
                    this._objectType,
                    this._guidStr
                };
        }

        /// <summary>
        /// Expects a boxed long at index 0, the type name at 1 and the Guid string at 2; any other
        /// shape fails the casts.
        /// </summary>
        public virtual void LoadSerializationData( object[] data )
        {
            this._id = (long)data[0];
            this._objectType = (string)data[1];
            this._guidStr = (string)data[2];
        }

        #endregion // Public Methods
    }
}
