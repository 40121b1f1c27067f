/*
 * Plain record of one employee's id, name and city, with settable properties.
 */
namespace MvcSortingAngularJs.Controllers
{
    public class EmployeeClass
    {
        public int empId { get; set; }
        public string empName { get; set; }
        public string empCity { get; set; }
    }
}
