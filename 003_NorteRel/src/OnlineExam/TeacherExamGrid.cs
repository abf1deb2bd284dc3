using System.Data;
using System.Data.SqlClient;
using NorteRel.Classes;

namespace NorteRel.OnlineExam
{
    /// <summary>
    /// The class exams that the teachers of this student's classes have set (Online_exam whose
    /// type is one of the student's class ids). They start like the online exams, with typee "t".
    /// </summary>
    public class TeacherExamGrid : OnlineExamLogin
    {
        public TeacherExamGrid() : base("t")
        {
            Text = "آزمون کلاسی";
        }

        protected override SqlCommand ExamsCommand()
        {
            var cmd = new SqlCommand("SELECT id_online_Exam, name, date_exe, time_exe, time_end, examEnd, loginTime FROM Online_exam WHERE type IN (SELECT id_class FROM Teacher_Class_Student WHERE id_student=@id_student) ORDER BY date_exe DESC, time_exe DESC");
            cmd.Parameters.Add("id_student", SqlDbType.VarChar).Value = Student.StudentId;
            return cmd;
        }
    }
}
