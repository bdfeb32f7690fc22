using System;

namespace ContentModel
{
    /// <summary>
    /// Marks a property that the story editor offers (as an actor's property) under a human-readable name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EditorUsageAttribute : System.Attribute
    {
        public EditorUsageAttribute(string humanName)
        {
            HumanName = humanName;
        }

        /// <summary>
        /// The name shown to the user.
        /// </summary>
        public string HumanName { get; private set; }

        /// <summary>
        /// Position among the offered properties.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// The property is offered for slave actors.
        /// </summary>
        public bool SlaveActor { get; set; }

        /// <summary>
        /// The property is offered only when the actor is chosen at random.
        /// </summary>
        public bool OnlyRandom { get; set; }
    }
}
