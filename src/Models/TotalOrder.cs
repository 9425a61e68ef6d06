/*
 * One ordered line copied from a cart row. Aid holds the id that was passed to finalorder.
 */
namespace newproject.Models
{
    using System;
    
    public class TotalOrder
    {
        public int Id { get; set; }
        public string desc { get; set; }
        public Nullable<int> price { get; set; }
        public Nullable<int> qty { get; set; }
        public Nullable<int> total { get; set; }
        public Nullable<int> Aid { get; set; }
        public string size { get; set; }
    }
}
