/*
 * Carries the fields of the new-movie form, and its data annotations set the checks and display
 * names MVC applies when the form is bound. The actor and producer choices come back as ids, while
 * the select list and names are only for display.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace FendeVio.Models
{
    public class MovieModel
    {

        public int movieId { get; set; }
        public string allActorName { get; set; }
        [Required(ErrorMessage = "Movie Name is required"), Display(Name = "Movie Name")]
        public string MovieName { get; set; }
        /// <summary>
        /// Shown and edited as day/month/year, e.g. 25/12/2010.
        /// </summary>
        [Required(ErrorMessage = "Year Of Release  is required"), Display(Name = "Year Of Release"), DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}", ApplyFormatInEditMode = true)]
        public DateTime YearOfRelease { get; set; }
        [Required(ErrorMessage = "Plot  is required"), Display(Name = "Plot")]
        public string Plot { get; set; }
        [Display(Name = "Actor Name")]

        public SelectList ActorName { get; set; }
        [Required(ErrorMessage = "Actor Name is required")]
        public List<int> actorid { get; set; }

        [Display(Name = "Producer Name")]

        public string ProducerName { get; set; }
        [Required(ErrorMessage = "Producer Name is required")]
        public int Producerid { get; set; }

        [Required(ErrorMessage = "Poster is required"), Display(Name = "Poster")]
        public string Poster { get; set; }
        [Required(ErrorMessage = "Please Upload File"), Display(Name = "Upload File")]
        public HttpPostedFileBase file { get; set; }
        
    }
}
