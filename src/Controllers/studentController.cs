/*
 * Shows one hard-coded student record as the model of the details view.
 */
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class studentController : Controller
    {
        // GET: /student/

        public ActionResult Details()
        {
            // Built in memory, not read from studentContext.
            var s = new student { name = "ayla", rollNum="roll0001", semester=7 };
            return View(s);
        }
    }
}
