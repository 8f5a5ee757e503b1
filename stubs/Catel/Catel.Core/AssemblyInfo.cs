// Stand-in for Catel (Catel.Core): assembly attributes.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Catel.MVVM")]
