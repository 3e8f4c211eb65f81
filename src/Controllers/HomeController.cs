/*
 * Serves an editable grid of users kept in a static in-memory list, plus a JSON list of roles that
 * depends on the chosen manager. Index supplies the manager choices, GetUsers and UpdateUser
 * return the whole list wrapped in a GridModel, and GetRoles picks the roles for one manager.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using GridOnEditDropDownDependency.Models;
using Telerik.Web.Mvc;

namespace GridOnEditDropDownDependency.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Shared by every request and rebuilt from these values only when the application
        /// restarts.
        /// </summary>
        private static List<User> users = new List<User>
                                              {
                                                  new User {LoginName = "John", Manager = "Man 1", Role = "Admin"},
                                                  new User {LoginName = "Jane", Manager = "Man 1", Role = "User"},
                                                  new User {LoginName = "Jack", Manager = "Man 1", Role = "Visitor"},
                                                  new User {LoginName = "Betty", Manager = "Man 2", Role = "Admin"},
                                                  new User {LoginName = "Born", Manager = "Man 2", Role = "Visitor"},
                                              };

        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";
            // These names must match the managers in users and the "Man 1" check in GetRoles.
            ViewData["managers"] = new List<string> { "Man 1", "Man 2" };
            return View();
        }

        [GridAction]
        public ActionResult GetUsers()
        {
            return View(new GridModel(users));
        }

        [GridAction]
        public ActionResult UpdateUser(User userToUpdate)
        {
            // Finds the stored user by LoginName and, when the posted values are valid, overwrites its
            // fields from them in place; First throws if no user has that name.
            var user = users.First(u => u.LoginName == userToUpdate.LoginName);
            if (ModelState.IsValid)
            {
                // Writes the request's values onto the stored object itself, so later GetUsers
                // calls see the edit.
                TryUpdateModel(user);
            }
            // Returns the full list so the grid redraws every row.
            return View(new GridModel(users));
        }

        public JsonResult GetRoles(string manager)
        {
            // For example, "Man 1" yields Admin and User; any other value, null included, yields
            // only Visitor.
            if (manager == "Man 1")
            {
                var roles = new List<string> { "Admin", "User" };
                // Without JsonRequestBehavior.AllowGet this refuses GET requests, so callers must
                // post.
                return Json(new SelectList(roles));
            }
            else
            {
                var roles = new List<string> { "Visitor" };
                return Json(new SelectList(roles));
            }
        }
    }
}
