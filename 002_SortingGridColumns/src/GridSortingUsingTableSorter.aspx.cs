/*
 * Shows five fixed employee records in a grid and renders its header and footer rows as thead and
 * tfoot sections. On the first request Page_Load binds the list from getData, and later postbacks
 * rely on the grid's own state. GridView1_DataBound sets the row sections after a bind. The link
 * button sends the user to the server-side sorting page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SortingGridColumns
{
    public partial class GridSortingUsingTableSorter : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                GridView1.DataSource = getData();
                GridView1.DataBind();
            }
        }
        public static List<TestData1> getData()
        {
            List<TestData1> testTable = new List<TestData1>();
            testTable.Add(new TestData1{ empId = 2, empName = "ABC", empCity = "Bangalore"});
            testTable.Add(new TestData1{ empId = 1, empName = "BCD", empCity = "Chennai" });
            testTable.Add(new TestData1{ empId = 4, empName = "CDE", empCity = "New York" });
            // Two records share empId 4, so a sort on that column leaves these two rows tied.
            testTable.Add(new TestData1{ empId = 4, empName = "XYZ", empCity = "New Delhi" });
            testTable.Add(new TestData1{ empId = 5, empName = "PQR", empCity = "Mysore" });
            return testTable;
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The header and footer rows are reassigned only when at least one data row was bound.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.UseAccessibleHeader = true;
                GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
                GridView1.FooterRow.TableSection = TableRowSection.TableFooter;
            }
        }             
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            Response.Redirect("GridViewSorting.aspx");
        }

    }
    public class TestData1
    {
        public int empId { get; set; }
        public string empName { get; set; }
        public string empCity { get; set; }
    }
    
}
