/*
 * Renders the home page with a fixed list of seven names.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication1.Controllers
{
    public class homeController : Controller
    {
        // GET: /home/

        public ActionResult Index()
        {
            // ViewBag is dynamic, so the view must read exactly this key.
            ViewBag.Krazzy7 = new List<string> { "ayla", "bram", "corin", "dalia", "elin", "farro", "gideon" };
            return View();
        }

    }
}
