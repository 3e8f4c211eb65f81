// Stands in for GridActionAttribute of Telerik's Extensions for ASP.NET MVC, which no registry here serves:
// an action's ViewResult of a GridModel is answered as JSON of its rows and of ModelState's error messages.
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var result = filterContext.Result as ViewResult;
            var model = result == null ? null : result.ViewData.Model as GridModel;
            if (model != null)
            {
                var errors = result.ViewData.ModelState.Values.SelectMany(s => s.Errors).Select(e => e.ErrorMessage);
                filterContext.Result = new JsonResult { Data = new { data = model.Data, errors = errors.ToList() } };
            }
        }
    }
}
