/*
 * Immutable value holding one PreprocessResultKinds, with a factory method and a predicate for
 * each of Allowed, Denied and Triggered; KeyboardEventsPreprocessor returns it to
 * KeyboardNavigation.
 */
namespace LibCsServices.KeyboardNavigation.impl
{
    public struct PreprocessResult
    {
        /// <summary>
        /// The call to this() initializes the struct first, which lets the constructor assign the
        /// auto-property.
        /// </summary>
        public PreprocessResult(PreprocessResultKinds PreprocessResultKind)
            : this()
        {
            this.PreprocessResultKind = PreprocessResultKind;
        }

        public PreprocessResultKinds PreprocessResultKind { get; private set; }

        public bool IsAllowed()
        {
            return PreprocessResultKind == PreprocessResultKinds.Allowed;
        }

        public bool IsDenied()
        {
            return PreprocessResultKind == PreprocessResultKinds.Denied;
        }

        public bool IsTriggered()
        {
            return PreprocessResultKind == PreprocessResultKinds.Triggered;
        }

        public static PreprocessResult Allowed()
        {
            return new PreprocessResult(PreprocessResultKinds.Allowed);
        }

        public static PreprocessResult Denied()
        {
            return new PreprocessResult(PreprocessResultKinds.Denied);
        }

        public static PreprocessResult Triggered()
        {
            return new PreprocessResult(PreprocessResultKinds.Triggered);
        }

        /// <summary>
        /// Prints the kind name, so a result shows up in text as Allowed, Denied or Triggered.
        /// </summary>
        public override string ToString()
        {
            return PreprocessResultKind.ToString();
        }
        
    }
}
