/*
 * Serves the movie pages of an MVC site: listing movies, creating movies, actors and producers,
 * showing a movie's details, and editing or deleting a movie. A movie is picked first through
 * GetMovieId, which stores its id in the session. Delete, AllDetails and Edit then read that id
 * instead of taking it from their own request. Most reads and writes go through the Repository,
 * while the Edit actions query and save through the entity context directly, inside one database
 * transaction. Each post sets a session "Message" before redirecting to Index, and SetSession
 * empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using FendeVio.Models;
using FendeVio.Repo;
using System.Data;

namespace FendeVio.Controllers
{
    public class MovieController : Controller
    {
        /// <summary>
        /// Used directly only by the two Edit actions, for the poster row, the actor links and the
        /// movie row.
        /// </summary>
        VeltafenEntities dbcontext = new VeltafenEntities();
      
        /// <summary>
        /// Handles the lists and the simple saves and deletes; the actions compare its int results
        /// with -1 or 1 to choose the message.
        /// </summary>
        Repository Repo = new Repository();
        /*the movie chosen by GetMovieId, kept in each user's own session*/
        private int movieId
        {
            // Convert.ToInt32 turns a missing session entry into 0, so before GetMovieId has run
            // the actions below work on movie id 0.
            get { return Convert.ToInt32(HttpContext.Session["MovieId"]); }
            set { HttpContext.Session["MovieId"] = value; }
        }
        public ActionResult Index()
        {
            return View(Repo.GetMovieList());
        }

        /*method for add new movie*/
        public ActionResult NewMovie()
        {
            // The actor list goes both on the model and into ViewData["Actor"], while producers go
            // only into ViewData["Producer"].
            MovieModel model = new MovieModel();
            var ActorValue = Repo.GetActor();
            SelectList actorlist = new SelectList(ActorValue, "ActorId", "ActorName");
            model.ActorName = actorlist;
            ViewData["Actor"] = actorlist;

            var ProducerValue = Repo.GetProducer();
            SelectList producerlist = new SelectList(ProducerValue, "ProducerId", "ProducerName");
            ViewData["Producer"] = producerlist;

            return PartialView(model);
        }
        [HttpPost]
        public ActionResult NewMovie(MovieModel model, HttpPostedFileBase file)
        {
            // Stays -1 when the upload is missing or not an image, so no movie is saved and the
            // error message is shown.
            var retResult = -1;
            var filename = PosterFileName(file);
            if (filename != null)
            {
                // The file is written to disk before SaveMovie runs; the stored path is relative,
                // without "~/", e.g. "PosterImages/<new name>.png".
                file.SaveAs(Server.MapPath("~/PosterImages/" + filename));
                var filePath = "PosterImages/" + filename;
                retResult = Repo.SaveMovie(model.MovieName, model.YearOfRelease, model.Plot, model.actorid, model.Producerid, filename, filePath);
            }

            // Any result other than -1 from SaveMovie counts as success here, while Delete,
            // AddActor and AddProducer require exactly 1.
            if (retResult != -1)
            {

                HttpContext.Session["Message"] = "Movie created successfully" ;
                return RedirectToAction("Index");
            }
            else
            {
                HttpContext.Session["Message"] = "We are sorry for inconvenience cause we will fix as early as possible";
                return RedirectToAction("Index");
            }

        }

        /* method for delete a movie*/
        [HttpPost]
        public ActionResult Delete()
        {

            // Deletes the movie whose id GetMovieId put in the session, not one posted with this
            // request; on success no message is set.
            var retResult = Repo.DeleteMovie(movieId);
            if (retResult == 1)
            {
               
                return RedirectToAction("Index");
            }
            else
            {
                HttpContext.Session["Message"] = "We are sorry for inconvenience cause we will fix as early as possible";
                return RedirectToAction("Index");
            }

        }

        /*method for add new actor*/
        public ActionResult AddActor()
        {
            List<SelectListItem> items = new List<SelectListItem>();
            // These values are what the AddActor post converts with Convert.ToInt16 into the
            // stored gender.
            items.Add(new SelectListItem { Text = "Male", Value = "1" });
            items.Add(new SelectListItem { Text = "Female", Value = "2" });
            SelectList gender = new SelectList(items, "Value", "Text");

            ViewData["Gender"] = gender;
            return PartialView("AddActor");
        }
        [HttpPost]
        public ActionResult AddActor(ActorModel model)
        {
            var gender=Convert.ToInt16(model.GenderId);
            // With an invalid model SaveActor is skipped and -1 leads to the error message.
            var retResult = ModelState.IsValid ? Repo.SaveActor(model.ActorName, model.dob, gender, model.Bio) : -1;


            if (retResult == 1)
            {
                HttpContext.Session["Message"] = "Actor created successfully";

                return RedirectToAction("Index");
            }
            else
            {
                HttpContext.Session["Message"] = "We are sorry for inconvenience cause we will fix as early as possible";
                return RedirectToAction("Index");
            }

        }

        /*method for all details of movie*/
        public ActionResult AllDetails()
        {
            // All three lookups use the session movie id, and the partial view reads them back
            // from ViewData.
            ViewData["MovieList"] = Repo.GetMovieDetails(movieId);
            ViewData["ActorList"] = Repo.GetActorDetails(movieId);
            ViewData["ProducerList"] = Repo.GetProducerDetails(movieId);
            return PartialView();
        }

        /*Method for add a new producer*/
        public ActionResult AddProducer()
        {
            // Same two gender choices and values as AddActor.
            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Text = "Male", Value = "1" });
            items.Add(new SelectListItem { Text = "Female", Value = "2" });
            SelectList gender = new SelectList(items, "Value", "Text");

            ViewData["Gender"] = gender;
            return PartialView();
        }
        [HttpPost]
        public ActionResult AddProducer(ProducerModel model)
        {
            var gender = Convert.ToInt16(model.GenderId);
            // As with actors, an invalid model skips the save and -1 leads to the error message.
            var retResult = ModelState.IsValid ? Repo.SaveProducer(model.ProducerName, model.dob, gender, model.Bio) : -1;


            if (retResult == 1)
            {
                HttpContext.Session["Message"] = "Producer created successfully";

                return RedirectToAction("Index");
            }
            else
            {
                HttpContext.Session["Message"] = "We are sorry for inconvenience cause we will fix as early as possible";
               return RedirectToAction("Index");
            }

        }

        /*edit method for movie*/
        public ActionResult Edit()
        {
            // Stays 0 if no row joins the movie to a producer, so then no producer is preselected.
            int ProducerId=0;

            EditModel model = new EditModel();
            model.movieid = movieId;
            //get actor data and multiselect list
            var ActorValue = Repo.GetActor();
            var MovieActor = Repo.GetActorByMovie(movieId);
            // MovieActor supplies the selected values, so the movie's current actors appear
            // preselected in the multi-select.
            MultiSelectList actorlist = new MultiSelectList(ActorValue, "ActorId", "ActorName",MovieActor);
            model.ActorName = actorlist;
            ViewData["Actor"] = actorlist;


            //get poster

            var image = from t in dbcontext.tblMovies
                        join tblmi in dbcontext.tblMovieImages on t.ImageId equals tblmi.ImageId
                        where t.MovieId == movieId
                        select new
                        {
                            Id=tblmi.ImageId,
                            lFilePath = tblmi.Filpath
                        };
            // If the join yields several rows the last one wins; with none, Poster and PosterId
            // keep their defaults.
            foreach (var image1 in image)
            {
                model.Poster = image1.lFilePath;
                model.PosterId = image1.Id;
            }
            //get Producer data and select list
            var ProducerValue = Repo.GetProducer();
            var Movie = from t in dbcontext.tblMovies
                        join p in dbcontext.tblProducers on t.ProducerId equals p.ProducerId
                        where t.MovieId == movieId
                        select new
            {
                            Id=p.ProducerId,
                            MovieName = t.Name,
                            Plot=t.Plot,
                            YearOfRelease = t.YearOfRelase
                        };
            // ToList runs the query once before the loop fills the model.
            foreach (var Movie1 in Movie.ToList())
            {
                ProducerId = Movie1.Id;
                model.MovieName = Movie1.MovieName;
                model.Plot = Movie1.Plot;
                // Convert.ToString first turns the date into the current culture's default
                // DateTime text; the post turns it back with Convert.ToDateTime.
                model.YearOfRelease = String.Format("{0:d}", Convert.ToString(Movie1.YearOfRelease));

            }
	        // ProducerId from the query chooses the preselected producer.
	        SelectList producerlist = new SelectList(ProducerValue, "ProducerId", "ProducerName",ProducerId);
            model.ProducerName = producerlist;
	
            return PartialView(model);
        }


        /*method for update the changes in the edit window*/
        [HttpPost]
        public ActionResult Edit(EditModel model, HttpPostedFileBase file)
        {
            // Declared outside try so the catch rolls back only once BeginTransaction has been
            // reached.
            IDbTransaction transaction = null;
            try
            {
                // Every save below runs in this transaction, so a step that fails leaves the movie as it was.
                dbcontext.Connection.Open();
                transaction = dbcontext.Connection.BeginTransaction();
                string filename;
                if (model.file != null)
                {
                    // A new upload must be an image; otherwise the exception reaches the catch,
                    // which rolls back and sets the error message.
                    filename = PosterFileName(model.file);
                    if (filename == null)
                    {
                        throw new ArgumentException("The poster is not an image");
                    }
                }
                else
                {
                    // Without a new upload the current name is cut from the stored path after its
                    // first "/", e.g. "PosterImages/a.png" gives "a.png".
                    filename = model.Poster.Substring(model.Poster.IndexOf("/") + 1);
                }
                if (file != null)
                {
                    file.SaveAs(Server.MapPath("~/PosterImages/" + filename));
                }
                var location = "PosterImages/" + filename;

                //update poster
                tblMovieImage Image = dbcontext.tblMovieImages.Where(x => x.ImageId == model.PosterId).FirstOrDefault();
                // The existing image row named by the posted PosterId is updated in place rather
                // than a new row being added.
                Image.Filpath = location;
                Image.FileName = filename;
                // UpdateModel also copies matching posted values onto the entity before it is
                // saved.
                UpdateModel(Image);
                dbcontext.SaveChanges();


                //update actors
                dbcontext.tblMovieActors.Where(x => x.MovieId == model.movieid).ToList().ForEach(dbcontext.tblMovieActors.DeleteObject);
                dbcontext.SaveChanges();
                // AcceptAllChanges marks the deletions as done in the context's change tracking
                // before the new links are added.
                dbcontext.AcceptAllChanges();
                foreach (var actor in model.actorid)
                {
                    tblMovieActor Actor = new tblMovieActor();
                    Actor.MovieId = model.movieid;
                    Actor.ActorId = actor;
                    dbcontext.tblMovieActors.AddObject(Actor);
                    dbcontext.SaveChanges();
                }

                //update movie

                tblMovie movieUpdate = dbcontext.tblMovies.Where(x => x.MovieId == model.movieid).FirstOrDefault();
                movieUpdate.Name = model.MovieName;
                movieUpdate.ProducerId = model.Producerid;
                movieUpdate.ImageId = model.PosterId;
                movieUpdate.Plot = model.Plot;
                // Parses the text the GET Edit filled in; text that cannot be parsed throws, and
                // the catch rolls everything back.
                movieUpdate.YearOfRelase =Convert.ToDateTime( model.YearOfRelease);
                UpdateModel(movieUpdate);
                dbcontext.SaveChanges();
                transaction.Commit();

                HttpContext.Session["Message"] = "Movie has been updated successfully";
                return RedirectToAction("Index");
            }
            catch
            {
                // Any failure, including a missing image or movie row, lands here and undoes every
                // save made so far.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                HttpContext.Session["Message"] = "We are sorry for inconvenience cause we will fix as early as possible";
                return RedirectToAction("Index");
            }
            finally
            {
                // Runs after success and failure alike, so the connection opened for the
                // transaction is always closed.
                dbcontext.Connection.Close();
            }
        }
      
      /*method for getting the movie id which is to be edited*/
        public ActionResult GetMovieId()
        {
            // Request.Params searches the query string, form, cookies and server variables; a
            // missing value becomes 0. Returning null sends an empty response.
            movieId = Convert.ToInt32(Request.Params["MovieId"]);
            
            return null;
        }

        /*method for the name a poster upload is saved under: null unless it is an image, else a new name of
          its own, so no upload can be run by the server or overwrite another movie's poster*/
        private static string PosterFileName(HttpPostedFileBase file)
        {
            // A missing file gives an empty extension, which fails the check and yields null;
            // lowercasing lets ".JPG" pass.
            var extension = file == null ? "" : System.IO.Path.GetExtension(file.FileName).ToLowerInvariant();
            if (!new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" }.Contains(extension))
            {
                return null;
            }
            // The "N" format gives 32 hex digits without hyphens, followed by the kept extension.
            return Guid.NewGuid().ToString("N") + extension;
        }

        /*method for clearing the session message*/
        public ActionResult SetSession()
        {
            // Sets an empty string rather than removing the entry.
            HttpContext.Session["Message"] = "";
            return null;

        }
    }
}
