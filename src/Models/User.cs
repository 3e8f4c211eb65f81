/*
 * Holds one grid row; Manager and Role are required and are edited through the named dropdown
 * templates.
 */
using System.ComponentModel.DataAnnotations;

namespace GridOnEditDropDownDependency.Models
{
    public class User
    {
        public string LoginName { get; set; }

        [Required]
        [UIHint("UserManagerDropDown")]
        public string Manager { get; set; }

        [UIHint("UserRoleDropDown")]
        [Required]
        public string Role { get; set; }
    }
}
