using System.Data;
using System.Data.SqlClient;

namespace NorteRel
{
    /// <summary>
    /// The training items (Teach_laboratuar type '1') of a lesson part: the argument is the
    /// id_part, or "id_part:Groupingg" for that group's items. They open like ShowContent.
    /// </summary>
    public class ShowTrain : ShowContent
    {
        public ShowTrain(string idPart) : base(ItemsOfPart(idPart))
        {
        }

        static SqlCommand ItemsOfPart(string argument)
        {
            var parts = argument.Split(':');
            var cmd = new SqlCommand("SELECT * FROM Teach_laboratuar WHERE type='1' AND id_part=@id_part" +
                                     (parts.Length > 1 ? " AND Groupingg=@Groupingg" : "") + " ORDER BY indexx");
            cmd.Parameters.Add("id_part", SqlDbType.VarChar).Value = parts[0];
            if (parts.Length > 1) cmd.Parameters.Add("Groupingg", SqlDbType.NVarChar).Value = parts[1];
            return cmd;
        }
    }
}
