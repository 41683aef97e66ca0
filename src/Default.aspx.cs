/*
 * On each page load, reads blog entries from an XML file and employee rows from a SQL Server
 * database into DataSets, then appends them to form1 as literal HTML: every entry's title and
 * body, every employee's name, then only names whose first name contains 'a'.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Data.SqlClient;

namespace WorkingWithDataSet
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            DataSet dataSet = new DataSet();
            // ReadXml infers table names from element names, so the file must contain "entry"
            // elements with "title" and "body" children for the lookups below to succeed.
            dataSet.ReadXml(Server.MapPath("~/App_Data/Blog.xml"));

            foreach (DataRow dr in dataSet.Tables["entry"].Rows)
            {
                form1.Controls.Add(new LiteralControl(
                    string.Format("{0}:{1}<br />", dr["title"], dr["body"])
                    ));
            }

            using (SqlConnection sqlCon = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename='|DataDirectory|\NORTHWND.MDF';Integrated Security=True;User Instance=True"))
            {
                sqlCon.Open();
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM Employees", sqlCon);
                DataSet ds = new DataSet();
                // Naming the filled table "Emp" is what lets the later Tables["Emp"] lookups find
                // it.
                da.Fill(ds, "Emp");

                foreach (DataRow dr in ds.Tables["Emp"].Rows)
                {
                    form1.Controls.Add(new LiteralControl(
                        string.Format("{0} {1}<br />", dr["FirstName"], dr["LastName"])
                        ));
                }


                // The match is case-sensitive: "Nancy" is included, "Anne" is not.
                var employees = from r in ds.Tables["Emp"].AsEnumerable()
                                where r["FirstName"].ToString().Contains('a')
                                select string.Format("{0} {1}", r["FirstName"], r["LastName"]);

                foreach (var entry in employees)
                {
                    form1.Controls.Add(new LiteralControl(
                        string.Format("{0} <br />", entry)
                        ));
                }
            }
        }
    }
}
