/*
 * A named topic that screencasts refer to by its id.
 */
namespace DomainClasses
{
    public class Topic
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
