/*
 * Supplies the inherited report form with a per-book, per-lesson summary of the local offline
 * answers, read on the "local" connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorteRel.OfflineExam
{
    /// <summary>
    /// The student's offline results per book and lesson, from the local OfflineExam and
    /// student_answer tables: questions, right, wrong and blank answers, and the percentage
    /// (3 points a right answer, minus 1 a wrong one).
    /// </summary>
    public class Report : ExamInLastYears
    {
        public Report() : base("گزارش آزمون های آفلاین", ReportCommand(), "local")
        {
        }

        /// <summary>
        /// Groups every answer of the qualifying exams by book and lesson, ordered by Book.tartib
        /// and then by lesson indexx. The percentage scores 3 per right answer, -1 per wrong answer
        /// and 0 for a blank, out of 3 per question: a lesson with 4 questions, 3 right and 1 wrong
        /// gives ROUND(8 × 100.0 / 12, 2) = 66.67. The WHERE clause keeps only exams with at least
        /// one answer that has a result, so an exam with no results adds nothing.
        /// </summary>
        static SqlCommand ReportCommand()
        {
            return new SqlCommand("SELECT Book.name AS [کتاب], Book_Lesson.name AS [درس], COUNT(*) AS [تعداد سوال], " +
                                  "SUM(CASE WHEN student_answer.result IN (1,3) THEN 1 ELSE 0 END) AS [درست], " +
                                  "SUM(CASE WHEN student_answer.result IN (0,2) THEN 1 ELSE 0 END) AS [غلط], " +
                                  "ROUND(SUM(CASE WHEN student_answer.result IN (1,3) THEN 3 WHEN student_answer.result IN (0,2) THEN -1 ELSE 0 END) * 100.0 / (COUNT(*) * 3), 2) AS [درصد] " +
                                  "FROM student_answer INNER JOIN OfflineExam ON student_answer.id_exam = OfflineExam.id_offline_Exam " +
                                  "INNER JOIN Question ON student_answer.id_question = Question.id_question " +
                                  "INNER JOIN Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part " +
                                  "INNER JOIN Book_Lesson ON Book_Lesson_Part.id_lesson = Book_Lesson.id_lesson " +
                                  "INNER JOIN Book ON Book_Lesson.id_book = Book.id_book " +
                                  "WHERE student_answer.id_exam IN (SELECT id_exam FROM student_answer WHERE result IS NOT NULL) " +
                                  "GROUP BY Book.name, Book_Lesson.name, Book.tartib, Book_Lesson.indexx ORDER BY Book.tartib, Book_Lesson.indexx");
        }
    }
}
