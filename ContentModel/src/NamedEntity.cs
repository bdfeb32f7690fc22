/*
 * Adds a Name to PersistEntity and makes it the default display name, so DisplayName falls back to
 * Name unless it is set explicitly. Name is serialized right after the base header and copied by
 * Clone.
 */
namespace ContentModel
{
    using System;

    [Serializable]
    public abstract class NamedEntity : PersistEntity
    {
        private String _name;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string DebuggerDisplayName
        {
            // Prefixes the base Id, Guid and type text with the display name for the debugger
            // view.
            get { return DisplayName + " " + base.DebuggerDisplayName; }
        }

        protected override string GetDisplayName()
        {
            return Name;
        }

        #region ILoader Members

        /// <summary>
        /// The cast throws if dest is not a NamedEntity.
        /// </summary>
        protected override void Clone(PersistEntity dest)
        {
            // The base copies Id and type id and gives dest a new Guid before Name is copied.
            base.Clone(dest);
            ((NamedEntity)dest).Name = Name;
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteString(_name, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _name = PersistEntitySerializer.ReadString(stream);
        }

        #endregion
    }
}
