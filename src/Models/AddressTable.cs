/*
 * Holds an address entered at checkout. Every text field is Required, so model binding marks the
 * model invalid when any of them is missing.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace newproject.Models
{
    public class AddressTable
    {
       

        public int Id { get; set; }

        [Required(ErrorMessage = "Name is Required ")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Address is Required ")]
        public string Address { get; set; }

        [Required(ErrorMessage = "Phone is Required ")]
        public string Phone { get; set; }

        [Required(ErrorMessage="email is Required ")]
        public string email { get; set; }
    }
}
