// Stands in for GridModel of Telerik's Extensions for ASP.NET MVC, which no registry here serves.
using System.Collections;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
        }

        public IEnumerable Data { get; private set; }
    }
}
