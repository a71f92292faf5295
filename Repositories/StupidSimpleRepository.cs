using System.Collections.Generic;
using System.Linq;
using DomainClasses;

namespace Repositories
{
    public class StupidSimpleRepository
    {
        public StupidSimpleRepository()
        {
            using var context = new ScreencastContext();
            context.Database.EnsureCreated();
        }

        public List<Topic> GetTopicList()
        {
            using var context = new ScreencastContext();
            return context.Topics.ToList();
        }

        public void SaveNewScreencastWithTopicId(Screencast screencast, int topicId)
        {
            // The topic came from another context: link by its id alone, so that it is not added again.
            screencast.Topic = null;
            screencast.TopicId = topicId;
            using var context = new ScreencastContext();
            context.Screencasts.Add(screencast);
            context.SaveChanges();
        }
    }
}
