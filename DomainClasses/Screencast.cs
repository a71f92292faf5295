/*
 * A screencast record linked to one topic by both id and navigation reference.
 */
namespace DomainClasses
{
    public class Screencast
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int TopicId { get; set; }
        public Topic Topic { get; set; }
    }
}
