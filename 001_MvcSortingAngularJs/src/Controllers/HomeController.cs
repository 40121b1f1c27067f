/*
 * Serves one fixed set of five employee records in two ways: Index renders them through its view
 * as the model, and getJsonData returns the same records as JSON. Both methods build a fresh list
 * on every call, so no state is shared between requests, and a change to the data in one method
 * must be repeated in the other.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;

namespace MvcSortingAngularJs.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            // The list from getData becomes the view's model unchanged and unsorted.
            return View(getData());
        }
        public List<EmployeeClass> getData()
        {
            List<EmployeeClass> lstemployee = new List<EmployeeClass>();

            // Records keep insertion order, so the ids run 2, 1, 4, 4, 5.
            lstemployee.Add(new EmployeeClass()
            {
                empId = 2,
                empName = "ABC",
                empCity = "Bangalore"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 1,
                empName = "BCD",
                empCity = "Chennai"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 4,
                empName = "CDE",
                empCity = "New York"
            });
            // This record shares empId 4 with the one above, so ids are not unique keys.
            lstemployee.Add(new EmployeeClass()
            {
                empId = 4,
                empName = "XYZ",
                empCity = "New Delhi"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 5,
                empName = "PQR",
                empCity = "Mysore"
            });

            return lstemployee;
        }       
        public JsonResult getJsonData()
        {
            List<EmployeeClass> lstemployee = new List<EmployeeClass>();

            lstemployee.Add(new EmployeeClass()
            {
                empId = 2,
                empName = "ABC",
                empCity = "Bangalore"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 1,
                empName = "BCD",
                empCity = "Chennai"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 4,
                empName = "CDE",
                empCity = "New York"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 4,
                empName = "XYZ",
                empCity = "New Delhi"
            });
            lstemployee.Add(new EmployeeClass()
            {
                empId = 5,
                empName = "PQR",
                empCity = "Mysore"
            });

            // AllowGet lets a GET request receive this JSON, which MVC otherwise refuses. The body
            // is an array of objects with empId, empName and empCity.
            return Json(lstemployee,JsonRequestBehavior.AllowGet);
        }        
    }
}
