/*
 * Reads and writes the film catalogue, with its actors, producers and poster images, through one
 * entity context that every method here shares. Read methods either turn joined rows into
 * MovieModel, ActorModel or ProducerModel lists, or return anonymous-type queries for callers to
 * bind by property name. Write methods add or delete entity objects. They return the SaveChanges
 * count, 1 for a finished delete, or -1 when any step throws. SaveMovie and DeleteMovie open the
 * context connection themselves and wrap their several saves in one database transaction. They
 * close the connection afterwards, whether the work succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using FendeVio.Models;
using System.Collections;

namespace FendeVio.Repo
{
    //This is All the database connection Code
    public class Repository
    {
        /// <summary>
        /// Created with the repository and used by every method, so tracked entities and connection
        /// state are shared by all calls on one instance.
        /// </summary>
        VeltafenEntities dbcontext = new VeltafenEntities();

        #region *Methods*/
        //****************This page is used for Loading Movie  details In Index Movie Details********/

        public IEnumerable GetMovieList()
        { 
            List<FendeVio.Models.MovieModel> list = new List<FendeVio.Models.MovieModel>();          
            // The inner joins drop any film whose producer or image row is missing, and Distinct
            // merges identical projected rows. ToList runs the query before the loop, so each
            // film's cast can then be fetched with its own query.
            var movlist = (from tblm in dbcontext.tblMovies
                           join tblp in dbcontext.tblProducers
                          on tblm.ProducerId equals tblp.ProducerId
                          join tblmi in dbcontext.tblMovieImages
                          on tblm.ImageId equals tblmi.ImageId
                          select new { tblm.MovieId, tblm.Name, tblp.ProducerId, tblp.ProducerName, tblmi.Filpath, tblm.Plot, tblm.YearOfRelase }).Distinct().ToList();

            foreach (var item in movlist)
            {

                var ActorNames = "";
                MovieModel MovieModel = new MovieModel();
                MovieModel.movieId = item.MovieId;
                MovieModel.MovieName = item.Name;
                MovieModel.Plot = item.Plot;                 
                MovieModel.YearOfRelease =Convert.ToDateTime(item.YearOfRelase);
                MovieModel.Producerid = item.ProducerId;
                MovieModel.ProducerName = item.ProducerName;
                MovieModel.Poster = item.Filpath;

                // This runs one extra query per film: a listing of ten films costs eleven round
                // trips, the listing plus ten cast lookups.
                var actlist = (from t in dbcontext.tblMovieActors
                               join f in dbcontext.tblActors
                               on t.ActorId equals f.ActorId

                               where t.MovieId == item.MovieId
                               select new { f.ActorId, f.ActorName }

                ).ToList();

                foreach (var act in actlist)
                {
                    // The names are joined with commas in query order: actors A then B give "A,B".
                    // A film with no actors leaves allActorName unset.
                    ActorNames = ActorNames == "" ? act.ActorName : ActorNames + "," + act.ActorName;
                    MovieModel.allActorName = ActorNames;
                }
                list.Add(MovieModel);
            }


            // The items are MovieModel objects even though the return type is the non-generic
            // IEnumerable.
            return list;
        }

        /*********This Action is used for Deleteng movie based on movie id*******/


        public int DeleteMovie(int MovieId)
        {
            // This changes only in the catch, so a call with a film id that matches no row still
            // returns 1.
            int response = 1;
          
            int imgid = 0;
            System.Data.Common.DbTransaction transaction = null;
            try
            {
                // The three deletes run in one transaction, committed only when all of them succeed.
                dbcontext.Connection.Open();
                transaction = dbcontext.Connection.BeginTransaction();
                // Cast links are removed first and the image last, so no remaining row points at a
                // film or image that has already been removed.
                dbcontext.tblMovieActors.Where(x => x.MovieId == MovieId).ToList().ForEach(dbcontext.tblMovieActors.DeleteObject);
                dbcontext.SaveChanges();
                dbcontext.AcceptAllChanges();

               // The image id has to be read while the film row still exists. If several rows
               // matched, the last one wins. If none matched, imgid stays 0 and the image delete
               // below filters on ImageId 0.
               var pic =( from t in dbcontext.tblMovies
                where t.MovieId == MovieId
                select new { 
                    t.ImageId 
                }
                        );
               foreach (var item in pic)
               {
                   imgid = Convert.ToInt32(item.ImageId);
               }
                dbcontext.tblMovies.Where(x => x.MovieId == MovieId).ToList().ForEach(dbcontext.tblMovies.DeleteObject);
                dbcontext.SaveChanges();
                dbcontext.AcceptAllChanges();
                dbcontext.tblMovieImages.Where(x => x.ImageId == imgid).ToList().ForEach(dbcontext.tblMovieImages.DeleteObject);
                dbcontext.SaveChanges();
                dbcontext.AcceptAllChanges();
                transaction.Commit();
                
                    
            }
            catch
            {
                // The transaction is still null when Open or BeginTransaction threw, and then
                // there is nothing to roll back.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                response = -1;
            }
            // This runs after both the success path and the failure path.
            dbcontext.Connection.Close();
            return response;
        }


        /*************************Action which
         * is used for getting  list of actor against movies.This Action is being used in Details Page********************************/


        public IEnumerable GetActorDetails(int MovieId)
        {

            var ActorSex = "";
            List<FendeVio.Models.ActorModel> actorlist = new List<ActorModel>();
          
            // The inner join goes through the link table, so only actors tied to this film appear,
            // one ActorModel per link row.
            var list = (from t in dbcontext.tblMovieActors
                        join f in dbcontext.tblActors
                        on t.ActorId equals f.ActorId
                        where t.MovieId == MovieId
                        select new
                        {
                            f.ActorName,
                            f.DOB,
                            f.Sex,
                            f.Bio

                        }).ToList();
            // Both branches below assign ActorSex, so a value never carries over from the previous
            // actor.
            foreach (var item in list)
            {
                ActorModel am = new ActorModel();
                // Sex holds the gender id stored by SaveActor: 1 is Male and 2 is Female.
                if (item.Sex == 1)
                {
                    ActorSex = "Male";
                }
                else
                {
                    ActorSex = "Female";
                }
                am.ActorName = item.ActorName;
                am.dob = Convert.ToDateTime(item.DOB);
                am.Bio = item.Bio;
                am.ActorSex = ActorSex;
                actorlist.Add(am);
            }

            return actorlist;
        }

        /*************************Action which is used for getting the producer of a movie.This Action is being used in Details Page********************************/

        public IEnumerable GetProducerDetails(int MovieId)
        {
            List<FendeVio.Models.ProducerModel> producerlist = new List<ProducerModel>();

            // This gives one entry per matching film row, or an empty list when the film id
            // matches nothing.
            var list = (from t in dbcontext.tblMovies
                        join p in dbcontext.tblProducers
                        on t.ProducerId equals p.ProducerId
                        where t.MovieId == MovieId
                        select new
                        {
                            p.ProducerName,
                            p.DOB,
                            p.Sex,
                            p.Bio

                        }).ToList();
            foreach (var item in list)
            {
                ProducerModel pm = new ProducerModel();
                // Sex holds the gender id stored by SaveProducer: 1 is Male and 2 is Female.
                pm.ProducerSex = item.Sex == 1 ? "Male" : "Female";
                pm.ProducerName = item.ProducerName;
                pm.dob = Convert.ToDateTime(item.DOB);
                pm.Bio = item.Bio;
                producerlist.Add(pm);
            }

            return producerlist;
        }

     /*************************Action which is used for getting  list of Movies against movie ids.This Action is being used in Details Page********************************/

        public IEnumerable GetMovieDetails(int MovieId)
        {


            // The inner join with the image table means a film without an image row gives an empty
            // list. The movieId and producer fields stay unset on these models.
            var list = (from t in dbcontext.tblMovies
                        join tblmi in dbcontext.tblMovieImages
                        on t.ImageId equals tblmi.ImageId

                        where t.MovieId == MovieId
                        select new
                        {
                            t.Name,
                            t.YearOfRelase,
                            t.Plot,
                            tblmi.Filpath

                        }).ToList();

            List<FendeVio.Models.MovieModel> movielist = new List<FendeVio.Models.MovieModel>();
            foreach (var item in list)
            {

                MovieModel MovieModel = new MovieModel();
                MovieModel.MovieName = item.Name;
                MovieModel.YearOfRelease = Convert.ToDateTime(item.YearOfRelase);
                MovieModel.Plot = item.Plot;
                MovieModel.Poster = item.Filpath;
                movielist.Add(MovieModel);
            }


            return movielist;
        }

        /*************************This action is used for getting list of  gender*************************/

        public IEnumerable GetGender()
        {

            // The query is returned unexecuted. It runs only when the caller enumerates it,
            // against the same shared context.
            var list = (from t in dbcontext.tblGenders
                        select new
                        {
                            t.GenderId,
                            t.Gender
                        });
            return list;

        }
   /*************************This action is used for getting list of  actors*************************/

        public IEnumerable GetActor()
        {
            // The query is sorted by name and, like GetGender, runs only when enumerated.
            var list = (from t in dbcontext.tblActors
                        orderby t.ActorName
                        select new
                        {
                            t.ActorId,
                            t.ActorName
                        });

            return list;
        }

   /*************************This action is used for getting list of  actors against movie ids*************************/

        public IEnumerable GetActorByMovie(int MovieId)
        {

            var templist = (from t in dbcontext.tblMovieActors
                            where t.MovieId == MovieId
                            select new
                            {
                                t.ActorId

                            });

            // Unlike the other lookups, this one is enumerated here. It gives boxed int actor ids
            // in the order the database returns them, so links to actors 4 and 9 give [4, 9].
            ArrayList arraylist = new ArrayList();
            foreach (var item in templist)
            {
                arraylist.Add(Convert.ToInt32(item.ActorId));
            }
            return arraylist;
        }
   /*************************This action is used for getting list of Producer*************************/

        public IEnumerable GetProducer()
        {

            // The query is ordered by name and deferred, so it runs against the shared context
            // only when the caller enumerates it.
            var list = (from t in dbcontext.tblProducers
                        orderby t.ProducerName
                        select new
                        {
                            t.ProducerId,
                            t.ProducerName
                        });

            return list;
        }

   /*************************This action is used for getting list of Image path against movie id*************************/

           public IEnumerable GetImageByMovie(int MovieId)
           {
               // The query is deferred like GetGender. It yields ImageId and Filpath pairs for the
               // film's poster, and nothing if the film or its image row is missing.
               var list = (from t in dbcontext.tblMovies
                
                           join tblmi in dbcontext.tblMovieImages
                           on t.ImageId equals tblmi.ImageId
                           where t.MovieId == MovieId
                           select new {   
                            tblmi.ImageId,
                            tblmi.Filpath}

                       );

            
               return list;
               
           }

/*************************This action is used for saving Movie Details*************************/

           public int SaveMovie(string movieName, DateTime yearOfRelease, string plot, List<int> actorId,int producerId,string fileName, string filePathToSave)
           {
               int response;
               System.Data.Common.DbTransaction transaction = null;
               try
               {
                   // The three saves run in one transaction, committed only when all of them succeed.
                   dbcontext.Connection.Open();
                   transaction = dbcontext.Connection.BeginTransaction();
                   // The image is saved first, and its ImageId is read back only after that
                   // SaveChanges to become the film's ImageId. The film is saved next in the same
                   // way, so its MovieId can be put on each cast link.
                   tblMovieImage img = new tblMovieImage();
                   img.Filpath = filePathToSave;
                   img.FileName = fileName;
                   dbcontext.tblMovieImages.AddObject(img);
                   dbcontext.SaveChanges();

                   tblMovie item = new tblMovie();
                   item.Name = movieName;
                   item.YearOfRelase = yearOfRelease;
                   item.Plot = plot;
                   item.ProducerId = producerId;
                   item.ImageId = img.ImageId;
                   dbcontext.tblMovies.AddObject(item);
                   dbcontext.SaveChanges();

                   // Each entry adds one link row, duplicates included. A null list throws here
                   // and the whole transaction is rolled back.
                   foreach (var act in actorId)
                   {
                       tblMovieActor obj = new tblMovieActor();
                       obj.MovieId = item.MovieId;
                       obj.ActorId = act;
               
                       dbcontext.tblMovieActors.AddObject(obj);

                   }

                   // Only this last count is returned. Three actor ids give 3, and an empty list
                   // gives 0 even though the image and film were saved.
                   response = dbcontext.SaveChanges();
                   transaction.Commit();
               }
               catch
               {
                   // The image and film saves are undone with the cast save that failed.
                   if (transaction != null)
                   {
                       transaction.Rollback();
                   }
                   response = -1;
               }
               // The connection is closed on both paths, after a commit or after a rollback.
               dbcontext.Connection.Close();
               return response;  

           }

 /*************************This action is used for saving Actor Details*************************/

           public int SaveActor(string actorName, DateTime dateOfBirth, int genderId,  string bio)
           {
               int response;
               try
               {
                   tblActor item = new tblActor();
                   item.ActorName = actorName;
                   item.DOB = dateOfBirth;
                   // The gender id is stored as given, and GetActorDetails later reads 1 as Male
                   // and 2 as Female.
                   item.Sex = genderId;
                
                   item.Bio = bio;
                   dbcontext.tblActors.AddObject(item);
                   // SaveChanges returns the number of objects it wrote, which is 1 for this
                   // single actor unless other changes are still pending in the shared context.
                   // There is no explicit transaction here, and any exception becomes -1.
                   response = dbcontext.SaveChanges();
               }
               catch
               {
                   response = -1;
               }
               return response;
           }
/*************************This action is used for saving producer Details*************************/

           public int SaveProducer(string producerName, DateTime dateOfBirth, int genderId,  string bio)
           {
               int response;
               try
               {
                   tblProducer item = new tblProducer();
                   item.ProducerName = producerName;
                   item.DOB = dateOfBirth;
                   // The gender id is stored as given, as in SaveActor. GetProducerDetails shows 1
                   // as Male and any other value as Female.
                   item.Sex = genderId;
        
                   item.Bio = bio;
                   dbcontext.tblProducers.AddObject(item);
                    // This gives the SaveChanges count, normally 1 for this one producer, or -1 if
                    // the add or the save throws.
                    response=dbcontext.SaveChanges();
               }
               catch
               {
                   response = -1;
               }
               return response;
           }





        #endregion*Methods*/
    }
}
