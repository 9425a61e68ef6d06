/*
 * One shopping-cart row. Price, qty and total can be null, and the controller sets total to price
 * times qty before saving.
 */
using System;
using System.Web;

namespace newproject.Models
{
    public class Cart
    {
        

        public int Id { get; set; }
        public string desc { get; set; }
        public Nullable<int> price { get; set; }
        public Nullable<int> qty { get; set; }
        public Nullable<int> total { get; set; }
        public string size { get; set; }
    }
}
