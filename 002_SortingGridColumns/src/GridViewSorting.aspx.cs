/*
 * Shows five employee rows in a grid and sorts them on the server when a column header is clicked.
 * The DataTable is kept in ViewState under "ViewGrid" so it survives postbacks. bindGridView
 * creates the table once and then binds from that stored copy. GridView1_Sorting reorders the
 * stored table, saves the sorted copy back and rebinds, while a second ViewState entry tracks the
 * sort direction. The link button goes to the other sorting page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace SortingGridColumns
{
    public partial class GridViewSorting : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                bindGridView();
            }
        }
        void bindGridView()
        {
            if (ViewState["ViewGrid"] == null)
            {
                ViewState["ViewGrid"] = getData();
            }
            GridView1.DataSource = ViewState["ViewGrid"];
            GridView1.DataBind();
        }
        public static DataTable getData()
        {
            DataTable datatable = new DataTable("TestTable");
            datatable.Columns.Add("ID", typeof(Int32));
            datatable.Columns.Add("Employee Name", typeof(System.String));
            datatable.Columns.Add("Employee City", typeof(System.String));
            datatable.Rows.Add(new Object[] { 2, "ABC", "Bangalore"});
            datatable.Rows.Add(new Object[] { 1, "BCD", "Chennai" });
            datatable.Rows.Add(new Object[] { 4, "CDE", "New York" });
            datatable.Rows.Add(new Object[] { 4, "XYZ", "New Delhi" });
            datatable.Rows.Add(new Object[] { 5, "PQR", "Mysore" });
            return datatable;
        }
        protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
        {
            DataTable dt = (DataTable)ViewState["ViewGrid"];
            string orderBy = string.Empty;
            // The direction flips on each click, whatever the column: a null entry gives asc and
            // stores "asc", while "asc" gives desc and clears the entry, so clicking ID twice
            // sorts ID asc and then ID desc.
            if (ViewState["SortDirection"] == null)
            {
                ViewState["SortDirection"] = "asc";
                orderBy = "asc";
            }
            else
            {
                ViewState["SortDirection"] = null;
                orderBy = "desc";
            }
            dt.DefaultView.Sort = e.SortExpression + " " + orderBy;
            // ToTable copies the rows in sorted order, so the stored table keeps that order for
            // the next bind and later sorts.
            ViewState["ViewGrid"] =  dt.DefaultView.ToTable();
            bindGridView();
        }
           
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            Response.Redirect("GridSortingUsingTableSorter.aspx");
        } 
    }    
}
