/*
 * Defines the student record and an Entity Framework context that exposes a set of students.
 */
using System.Web;
using System.Data.Entity;
namespace MvcApplication1.Models
{
    public class student
    {
        public string name { get; set; }
        public string rollNum { get; set; }
        public int semester{ get; set; }
    }
    public class studentContext : DbContext
    {
        public DbSet < student > students { get; set; }
    }
}
