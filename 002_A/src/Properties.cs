using System.Runtime.CompilerServices;

// The tests reach the program's internal classes (RunMode, the hidden-value tables).
[assembly: InternalsVisibleTo("Tests")]
