using System.Data;

namespace AccessUtils
{
    public static class AccessUtils
    {
        /// <summary>
        /// Empty table of user information: the user's fields and the templates a device can hold
        /// </summary>
        public static DataTable GenerateUserInformationTable()
        {
            // Column names and order give the table its shape. The connector tests list these nine
            // names in this exact order.
            DataTable table = new DataTable("UserInformation");
            table.Columns.Add("EnrollNumber", typeof(int));
            table.Columns.Add("Name", typeof(string));
            // Password is typed int while CardNumber is a string, so card numbers keep leading
            // zeros.
            table.Columns.Add("Password", typeof(int));
            table.Columns.Add("Enabled", typeof(bool));
            table.Columns.Add("Privilege", typeof(int));
            table.Columns.Add("CardNumber", typeof(string));
            table.Columns.Add("FingerPrints", typeof(byte[]));
            table.Columns.Add("Faces", typeof(byte[]));
            table.Columns.Add("Palm", typeof(string));
            return table;
        }
    }
}
