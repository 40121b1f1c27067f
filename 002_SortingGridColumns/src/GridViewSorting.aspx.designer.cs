namespace SortingGridColumns
{
    public partial class GridViewSorting
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    }
}
