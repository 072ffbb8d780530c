using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using FendeVio.Controllers;
using FendeVio.Models;
using FendeVio.Repo;
using Xunit;

namespace FendeVio.Tests
{
    public class MovieControllerTests
    {
        public MovieControllerTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void IndexListsASavedMovieWithItsProducerPosterAndActors()
        {
            var repo = new Repository();
            repo.SaveProducer("Pia Producer", new DateTime(1960, 1, 2), 2, "Makes films");
            repo.SaveActor("Ann Actor", new DateTime(1970, 3, 4), 2, "Acts");
            repo.SaveActor("Bob Actor", new DateTime(1971, 5, 6), 1, "Acts too");
            repo.SaveMovie("First Film", new DateTime(2001, 7, 8), "A plot", new List<int> { 1, 2 }, 1, "first.jpg", "PosterImages/first.jpg");

            var result = (ViewResult)new MovieController().Index();

            var movie = ((IEnumerable<MovieModel>)result.Model).Single();
            Assert.Equal("First Film", movie.MovieName);
            Assert.Equal("Pia Producer", movie.ProducerName);
            Assert.Equal("PosterImages/first.jpg", movie.Poster);
            Assert.Contains("Ann Actor,", movie.allActorName);
            Assert.Contains("Bob Actor,", movie.allActorName);
        }
    }
}
