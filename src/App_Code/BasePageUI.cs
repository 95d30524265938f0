/*
 * Declares an empty base class that derives from the ASP.NET Page class.
 */
using System.Web.UI;

namespace FT
{
    public class BasePageUI : Page
    {
    }
}
