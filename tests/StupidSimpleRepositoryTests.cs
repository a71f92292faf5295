/*
 * xUnit tests that run the repository against the SQLite file beside the test binary: one checks
 * the seeded topic names, the other saves a screencast holding a topic from another context and
 * reads it back.
 */
using System.Linq;
using DomainClasses;
using Repositories;
using Xunit;

namespace Tests
{
    public class StupidSimpleRepositoryTests
    {
        [Fact]
        public void GetTopicListGivesTheStoredTopics()
        {
            var topics = new StupidSimpleRepository().GetTopicList();

            Assert.Equal(new[] { "Entity Framework", "WPF", "SQLite" }, topics.Select(t => t.Name));
        }

        [Fact]
        public void SaveStoresTheScreencastUnderTheListedTopicWithoutAddingIt()
        {
            var repo = new StupidSimpleRepository();
            var topic = repo.GetTopicList()[1];
            var scr = new Screencast { Title = "Saving", Description = "How Save works", Topic = topic };

            repo.SaveNewScreencastWithTopicId(scr, topic.Id);

            using var context = new ScreencastContext();
            // SaveChanges filled scr.Id with the generated key.
            var stored = context.Screencasts.Single(s => s.Id == scr.Id);
            Assert.Equal(("Saving", "How Save works", topic.Id), (stored.Title, stored.Description, stored.TopicId));
            // Still the three seeded topics; a fourth would mean the topic was inserted again.
            Assert.Equal(3, context.Topics.Count());
        }
    }
}
