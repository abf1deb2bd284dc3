/*
 * Holds the current student's details in static properties shared across the application.
 */
namespace NorteRel.Classes
{
    static class Student
    {
        public static string CodeMeli { get; set; }
        public static string Name { get; set; }
        public static string Lname { get; set; }
        public static string Paye { get; set; }
        public static string StudentId { get; set; }
    }
}
