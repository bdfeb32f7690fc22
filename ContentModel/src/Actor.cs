/*
 * Holds an actor's first name, surname and gender, derives pronouns from the gender, and builds a
 * long and a short display name from the two name parts. Persistence extends the base chain.
 * SaveToStream writes the base fields first, then first name, surname and the gender as a single
 * byte. LoadFromStream must read them back in exactly that order. The pronouns have no backing
 * field and are not written to the stream; they are recomputed from Gender whenever they are read.
 */
using System;
using System.Xml.Serialization;

namespace ContentModel
{
    /// <summary>
    /// Akteur, der Name und Geschlecht hat, kann im Storyboard und der UI genauer
    /// beschrieben werden.
    /// </summary>
    [global::System.Serializable]
    public abstract class Actor : PersonalizedActor, IGender
    {
        private string _firstName;
        private string _surname;
        private GenderType _gender;

        /// <summary>
        /// er/sie/es
        /// </summary>
        [EditorUsage("Subjective Pronoun", Order = 3)]
        public virtual string SubjectivePronoun
        {
            // Computed from the current Gender on every read. Changing Gender changes all three
            // pronoun properties at once, with nothing cached here.
            get { return PronounHelper.GetSubjective(Gender); }
        }

        /// <summary>
        /// ihn/sie/es/ihm
        /// </summary>
        [EditorUsage("Objective Pronoun", Order = 4)]
        public virtual string ObjectivePronoun
        {
            get { return PronounHelper.GetObjective(Gender); }
        }

        /// <summary>
        /// seiner/ihrer/seines/ihres
        /// </summary>
        [EditorUsage("Possessive Pronoun", Order = 5)]
        public virtual string PossessivePronoun
        {
            get { return PronounHelper.GetPossessive(Gender); }
        }

        public virtual string ShortDisplayName
        {
            get
            {
                // A surname that is null or only whitespace counts as missing. The result is then
                // the trimmed first name, or "" when the first name is null too.
                if (Surname == null || Surname.Trim() == String.Empty)
                {
                    if (FirstName != null)
                        return FirstName.Trim();
                    else
                        return "";
                }
                else
                {
                    // The surname is known to be non-blank here. A blank first name yields the
                    // trimmed surname alone.
                    if (FirstName == null || FirstName.Trim() == String.Empty)
                    {
                        if (Surname != null)
                            return Surname.Trim();
                        else
                            return "";
                    }
                    else
                        return String.Format(String.Format("{0}. {1}", FirstName[0], Surname)).Trim();
                }
            }
        }

        [EditorUsage("First Name", Order = 0)]
        public virtual string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        [EditorUsage("Surname", Order = 1)]
        public virtual string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        public virtual GenderType Gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// Macht summe von Vor- und Zuname :)
        /// </summary>
        protected override string GetDisplayName()
        {
            // Null parts format as empty text, and the Trim then drops the separating space.
            // FirstName "Kim" with Surname null gives "Kim"; both null gives "".
            return String.Format("{0} {1}", FirstName, Surname).Trim();
        }

        public override void SaveToStream(System.IO.Stream stream)
        {
            // The base fields must be written before this type's own fields, because
            // LoadFromStream reads them in the same sequence.
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteString(_firstName, stream);
            PersistEntitySerializer.WriteString(_surname, stream);
            // Gender is stored in one byte, so only enum values from 0 to 255 survive a save and
            // load unchanged.
            PersistEntitySerializer.WriteByte((byte)_gender, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            // Reads mirror SaveToStream field for field. Reordering either method shifts every
            // later value in the stream.
            _firstName = PersistEntitySerializer.ReadString(stream);
            _surname = PersistEntitySerializer.ReadString(stream);
            _gender = (GenderType)PersistEntitySerializer.ReadByte(stream);
        }
    }
}
