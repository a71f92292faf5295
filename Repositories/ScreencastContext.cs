/*
 * Entity Framework Core context for screencasts and topics, kept in a SQLite file, which also
 * seeds three fixed topics into the model.
 */
using System;
using System.IO;
using DomainClasses;
using Microsoft.EntityFrameworkCore;

namespace Repositories
{
    public class ScreencastContext : DbContext
    {
        public DbSet<Screencast> Screencasts { get; set; }
        public DbSet<Topic> Topics { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The database file lies beside the program, which creates it on first use.
            optionsBuilder.UseSqlite("Data Source=" + Path.Combine(AppContext.BaseDirectory, "screencasts.db"));
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Seed rows need explicit primary keys, and EnsureCreated inserts them along with the
            // schema.
            modelBuilder.Entity<Topic>().HasData(
                new Topic { Id = 1, Name = "Entity Framework" },
                new Topic { Id = 2, Name = "WPF" },
                new Topic { Id = 3, Name = "SQLite" });
        }
    }
}
