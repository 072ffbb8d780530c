/*
 * Drives MovieController against a real database file: each test gets its own folder from
 * TestDatabase.Create, holding the database and a PosterImages folder that Server.MapPath resolves
 * to. Data is seeded either straight through Repository or through the controller's Add actions,
 * then read back through Index, the Edit and AllDetails views, or the entity context. A movie is
 * chosen by posting MovieId through ChooseMovie before AllDetails, Edit or Delete, and outcomes
 * are checked through the "Message" session entry the controller leaves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using FendeVio.Controllers;
using FendeVio.Models;
using FendeVio.Repo;
using Xunit;

namespace FendeVio.Tests
{
    /// <summary>
    /// Each job of MovieController on a fresh database, its requests sharing one session as a browser's do.
    /// </summary>
    public class MovieControllerTests
    {
        readonly string root;
        readonly FakeHttpContext context;

        public MovieControllerTests()
        {
            // xUnit builds a new instance for each test, so each test starts with an empty
            // database and an empty poster folder under root.
            root = TestDatabase.Create();
            // Posters are saved under root/PosterImages through MapPath, and the tests count files
            // there, so the folder must exist before any upload.
            Directory.CreateDirectory(Path.Combine(root, "PosterImages"));
            context = new FakeHttpContext(root);
        }

        string Message
        {
            // Null until the controller has stored a message, since the fake session returns null
            // for unset keys.
            get { return (string)context.Session["Message"]; }
        }

        List<MovieModel> Movies()
        {
            // Each call runs Index on a new controller, so the list reflects whatever the database
            // holds at that moment.
            return ((IEnumerable<MovieModel>)((ViewResult)context.Controller().Index()).Model).ToList();
        }

        /// <summary>
        /// Pia (producer 1), Per (producer 2), Ann, Bob and Cid (actors 1 to 3), and movie 1, "First
        /// Film" with Ann and Bob, produced by Pia.
        /// </summary>
        void SaveFirstFilm()
        {
            var repo = new Repository();
            repo.SaveProducer("Pia Producer", new DateTime(1960, 1, 2), 2, "Makes films");
            repo.SaveProducer("Per Producer", new DateTime(1961, 1, 2), 1, "Makes films too");
            repo.SaveActor("Ann Actor", new DateTime(1970, 3, 4), 2, "Acts");
            repo.SaveActor("Bob Actor", new DateTime(1971, 5, 6), 1, "Acts too");
            repo.SaveActor("Cid Actor", new DateTime(1972, 7, 8), 1, "Acts as well");
            // Actor ids 1 and 2 and producer id 1 rely on the insertion order above; the last two
            // arguments are the poster's file name and its path relative to root, and no file is
            // written for it.
            repo.SaveMovie("First Film", new DateTime(2001, 7, 8), "A plot", new List<int> { 1, 2 }, 1, "first.jpg", "PosterImages/first.jpg");
        }

        void ChooseMovie(int movieId, FakeHttpContext user = null)
        {
            user = user ?? context;
            // Params belongs to the context, not the controller, so a controller made by that
            // context can read the value set here; passing another context makes the choice within
            // that context's own session.
            user.Request.Params["MovieId"] = movieId.ToString();
            // The call is expected to return nothing; the effect of the choice is seen only
            // through later calls on the same context.
            Assert.Null(user.Controller().GetMovieId());
        }

        [Fact]
        public void IndexListsASavedMovieWithItsProducerPosterAndActors()
        {
            SaveFirstFilm();

            var movie = Movies().Single();

            Assert.Equal("First Film", movie.MovieName);
            Assert.Equal("Pia Producer", movie.ProducerName);
            Assert.Equal("PosterImages/first.jpg", movie.Poster);
            // Either order of the comma-joined names is accepted, so the test does not depend on
            // the order the actors come back in.
            Assert.Contains(movie.allActorName, new[] { "Ann Actor,Bob Actor", "Bob Actor,Ann Actor" });
        }

        MovieModel NewMovieForm(string name)
        {
            return new MovieModel { MovieName = name, YearOfRelease = new DateTime(2020, 2, 3), Plot = "New plot", actorid = new List<int> { 2, 3 }, Producerid = 2 };
        }

        [Fact]
        public void NewMovieSavesTheUploadedPosterAndListsTheMovie()
        {
            SaveFirstFilm();

            var result = (RedirectToRouteResult)context.Controller().NewMovie(NewMovieForm("New Film"), new FakePostedFile("new.png", new byte[] { 1, 2, 3 }));
            // Same uploaded file name with different bytes; the assertions below expect each
            // movie's poster to keep its own bytes, so the second save must not overwrite the
            // first.
            context.Controller().NewMovie(NewMovieForm("Same Poster Name"), new FakePostedFile("new.png", new byte[] { 4 }));

            Assert.Equal("Index", result.RouteValues["action"]);
            Assert.Equal("Movie created successfully", Message);
            var movie = Movies().Single(m => m.MovieName == "New Film");
            // The stored poster path keeps the uploaded extension and is relative to root, which
            // is why it can be combined with root to read the file.
            Assert.EndsWith(".png", movie.Poster);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(root, movie.Poster)));
            Assert.Equal(new byte[] { 4 }, File.ReadAllBytes(Path.Combine(root, Movies().Single(m => m.MovieName == "Same Poster Name").Poster)));
            Assert.Equal("Per Producer", movie.ProducerName);
            Assert.Equal(new DateTime(2020, 2, 3), movie.YearOfRelease);
            Assert.Contains(movie.allActorName, new[] { "Bob Actor,Cid Actor", "Cid Actor,Bob Actor" });
        }

        [Fact]
        public void NewMovieWithoutAnImagePosterIsRefused()
        {
            SaveFirstFilm();

            context.Controller().NewMovie(NewMovieForm("No Poster"), null);
            // Checked right after the first post because the second post writes the same session
            // entry.
            Assert.Equal("We are sorry for inconvenience cause we will fix as early as possible", Message);
            context.Controller().NewMovie(NewMovieForm("Text Poster"), new FakePostedFile("notes.txt", new byte[] { 1 }));

            Assert.Equal("We are sorry for inconvenience cause we will fix as early as possible", Message);
            Assert.Equal(new[] { "First Film" }, Movies().Select(m => m.MovieName));
            // SaveFirstFilm records a poster path without writing a file, so any file here would
            // come from a refused upload.
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "PosterImages")));
        }

        [Fact]
        public void AddedActorIsOfferedInTheNewMovieForm()
        {
            context.Controller().AddActor(new ActorModel { ActorName = "Ann Actor", GenderId = 2, dob = new DateTime(1970, 3, 4), Bio = "Acts" });

            Assert.Equal("Actor created successfully", Message);
            var form = (PartialViewResult)context.Controller().NewMovie();
            // The form's actor list comes from the database, so the actor added through AddActor
            // is its only entry.
            Assert.Equal(new[] { "Ann Actor" }, ((SelectList)form.ViewData["Actor"]).Select(i => i.Text));
        }

        [Fact]
        public void AddedProducerIsOfferedInTheNewMovieForm()
        {
            context.Controller().AddProducer(new ProducerModel { ProducerName = "Pia Producer", GenderId = 2, dob = new DateTime(1960, 1, 2), Bio = "Makes films" });

            Assert.Equal("Producer created successfully", Message);
            var form = (PartialViewResult)context.Controller().NewMovie();
            Assert.Equal(new[] { "Pia Producer" }, ((SelectList)form.ViewData["Producer"]).Select(i => i.Text));
        }

        [Fact]
        public void AllDetailsShowsTheChosenMovieItsActorsAndItsProducer()
        {
            SaveFirstFilm();
            new Repository().SaveMovie("Other Film", new DateTime(2002, 1, 1), "Other plot", new List<int> { 3 }, 2, "other.jpg", "PosterImages/other.jpg");

            ChooseMovie(1);
            // A second context has its own session, so choosing movie 2 there is expected to leave
            // this context's choice of movie 1 in place, as the assertions below check.
            ChooseMovie(2, new FakeHttpContext(root));
            var details = (PartialViewResult)context.Controller().AllDetails();

            var movie = ((IEnumerable<MovieModel>)details.ViewData["MovieList"]).Single();
            Assert.Equal("First Film", movie.MovieName);
            Assert.Equal("PosterImages/first.jpg", movie.Poster);
            var actors = ((IEnumerable<ActorModel>)details.ViewData["ActorList"]).Select(a => a.ActorName).OrderBy(n => n);
            Assert.Equal(new[] { "Ann Actor", "Bob Actor" }, actors);
            var producer = ((IEnumerable<ProducerModel>)details.ViewData["ProducerList"]).Single();
            Assert.Equal("Pia Producer", producer.ProducerName);
            Assert.Equal(new DateTime(1960, 1, 2), producer.dob);
        }

        [Fact]
        public void AllDetailsShowsEachActorAndTheProducerWithTheSexChosenInTheForm()
        {
            context.Controller().AddActor(new ActorModel { ActorName = "Ann Actor", GenderId = 2, dob = new DateTime(1970, 3, 4), Bio = "Acts" });
            context.Controller().AddActor(new ActorModel { ActorName = "Bob Actor", GenderId = 1, dob = new DateTime(1971, 5, 6), Bio = "Acts too" });
            context.Controller().AddProducer(new ProducerModel { ProducerName = "Pia Producer", GenderId = 2, dob = new DateTime(1960, 1, 2), Bio = "Makes films" });
            new Repository().SaveMovie("First Film", new DateTime(2001, 7, 8), "A plot", new List<int> { 1, 2 }, 1, "first.jpg", "PosterImages/first.jpg");

            ChooseMovie(1);
            var details = (PartialViewResult)context.Controller().AllDetails();

            var actors = ((IEnumerable<ActorModel>)details.ViewData["ActorList"]).ToDictionary(a => a.ActorName, a => a.ActorSex);
            // GenderId 2 was given for Ann and Pia and 1 for Bob, so these expectations read 2 as
            // "Female" and 1 as "Male".
            Assert.Equal("Female", actors["Ann Actor"]);
            Assert.Equal("Male", actors["Bob Actor"]);
            Assert.Equal("Female", ((IEnumerable<ProducerModel>)details.ViewData["ProducerList"]).Single().ProducerSex);
        }

        /// <summary>
        /// The Edit form of the chosen movie as the browser posts it back, with the changes made.
        /// </summary>
        EditModel EditForm(Action<EditModel> change, out FormCollection form)
        {
            var model = (EditModel)((PartialViewResult)context.Controller().Edit()).Model;
            // The Edit view marks the movie's current actors as selected items; their values are
            // turned back into ids, as the posted multi-select would carry them.
            model.actorid = model.ActorName.Where(i => i.Selected).Select(i => int.Parse(i.Value)).ToList();
            // Single throws unless exactly one producer is selected, so this also checks that the
            // form preselects the movie's producer.
            model.Producerid = int.Parse(model.ProducerName.Single(i => i.Selected).Value);
            change(model);
            // Fields are posted by name, as the browser would send them, so the controller's
            // UpdateModel binds them; YearOfRelease goes in as text, which lets a test post a
            // value that is not a date.
            form = new FormCollection
            {
                { "movieid", model.movieid.ToString() }, { "Poster", model.Poster }, { "PosterId", model.PosterId.ToString() },
                { "MovieName", model.MovieName }, { "YearOfRelease", model.YearOfRelease }, { "Plot", model.Plot },
                { "Producerid", model.Producerid.ToString() }
            };
            foreach (var actor in model.actorid)
            {
                // A multi-select posts one "actorid" entry per chosen id under the same key; for
                // actors {3} the form holds a single "actorid" = "3".
                form.Add("actorid", actor.ToString());
            }
            return model;
        }

        [Fact]
        public void EditChangesTheNameCastAndProducerAndKeepsThePoster()
        {
            SaveFirstFilm();
            ChooseMovie(1);
            FormCollection form;
            var model = EditForm(m =>
            {
                // The form starts from the saved movie: actors 1 and 2 and producer 1, as
                // SaveFirstFilm stored them.
                Assert.Equal(new List<int> { 1, 2 }, m.actorid);
                Assert.Equal(1, m.Producerid);
                m.MovieName = "Renamed Film";
                m.actorid = new List<int> { 3 };
                m.Producerid = 2;
            }, out form);

            // No file is posted, and the assertions below expect the poster path and release year
            // to stay as they were.
            context.Controller(form).Edit(model, null);

            Assert.Equal("Movie has been updated successfully", Message);
            var movie = Movies().Single();
            Assert.Equal("Renamed Film", movie.MovieName);
            Assert.Equal("Cid Actor", movie.allActorName);
            Assert.Equal("Per Producer", movie.ProducerName);
            Assert.Equal("PosterImages/first.jpg", movie.Poster);
            Assert.Equal(new DateTime(2001, 7, 8), movie.YearOfRelease);
        }

        [Fact]
        public void EditWithAYearThatIsNotADateOrAPosterThatIsNotAnImageLeavesTheMovieAsItWas()
        {
            SaveFirstFilm();
            ChooseMovie(1);
            FormCollection form;
            var model = EditForm(m =>
            {
                m.MovieName = "Renamed Film";
                m.YearOfRelease = "not a date";
                m.actorid = new List<int> { 3 };
                m.Producerid = 2;
            }, out form);
            context.Controller(form).Edit(model, null);
            Assert.Equal("We are sorry for inconvenience cause we will fix as early as possible", Message);
            // The form is read again from Edit, so it reflects the movie after the refused post;
            // this time only a text file is attached as the poster.
            model = EditForm(m => m.file = new FakePostedFile("notes.txt", new byte[] { 1 }), out form);

            context.Controller(form).Edit(model, model.file);

            Assert.Equal("We are sorry for inconvenience cause we will fix as early as possible", Message);
            var movie = Movies().Single();
            Assert.Equal("First Film", movie.MovieName);
            Assert.Equal(new DateTime(2001, 7, 8), movie.YearOfRelease);
            Assert.Equal("Pia Producer", movie.ProducerName);
            Assert.Contains(movie.allActorName, new[] { "Ann Actor,Bob Actor", "Bob Actor,Ann Actor" });
            Assert.Equal("PosterImages/first.jpg", movie.Poster);
            // Neither refused edit left a file in the poster folder.
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "PosterImages")));
        }

        [Fact]
        public void DeleteRemovesTheChosenMovie()
        {
            SaveFirstFilm();
            new Repository().SaveMovie("Other Film", new DateTime(2002, 1, 1), "Other plot", new List<int> { 3 }, 2, "other.jpg", "PosterImages/other.jpg");

            ChooseMovie(1);
            var result = (RedirectToRouteResult)context.Controller().Delete();

            Assert.Equal("Index", result.RouteValues["action"]);
            Assert.Equal("Other Film", Movies().Single().MovieName);
            // A new entity context reads the database directly, to check that the movie's actor
            // links and image row went too, not just the movie row.
            var db = new VeltafenEntities();
            Assert.Empty(db.tblMovieActors.Where(a => a.MovieId == 1));
            // Only the other film's image row is left.
            Assert.Equal(new[] { "PosterImages/other.jpg" }, db.tblMovieImages.Select(i => i.Filpath));
        }

        [Fact]
        public void SetSessionClearsTheMessage()
        {
            context.Controller().AddProducer(new ProducerModel { ProducerName = "Pia Producer", GenderId = 2, dob = new DateTime(1960, 1, 2), Bio = "Makes films" });
            Assert.Equal("Producer created successfully", Message);

            context.Controller().SetSession();

            // SetSession leaves an empty string, not null, in the message entry.
            Assert.Equal("", Message);
        }
    }
}
