/*
 * Holds the movie edit form's data: the list properties supply dropdown options, the id properties
 * receive the selected values, and Required checks run on the id side. A new poster may arrive as
 * an uploaded file alongside the current poster's name and id.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Web.Security;
using FendeVio.Controllers;
using System.Data.Entity.Core.Objects;

namespace FendeVio.Models
{
    public class EditModel
    {
        public int movieid { get; set; }
        [Required(ErrorMessage = "Movie Name is required")]
        [Display(Name = "Movie Name")]
        public string MovieName { get; set; }
        [Display(Name="Year Of Release")]
        [Required(ErrorMessage = "Year Of Release  is required")]
        public string YearOfRelease { get; set; }
        [Display(Name="Plot")]
        [Required(ErrorMessage = "Plot  is required")]
        public string Plot { get; set; }
        [Display(Name = "Actor Name")]
        public MultiSelectList ActorName { get; set; }
        /// <summary>
        /// Receives the ids picked in the ActorName multi-select; Required fails only when this
        /// list is null.
        /// </summary>
        [Required(ErrorMessage = "Actor Name is required")]
        public List<int> actorid { get; set; }
        [Display(Name = "Producer Name")]
        public SelectList ProducerName { get; set; }
        [Required(ErrorMessage = "Producer Name is required")]
        public int Producerid { get; set; }
        [Display(Name = "Select New poster ")]
        public string Poster { get; set; }
        public int PosterId { get; set; }
        [Display(Name = "Selected Poster ")]
        public string SelectedPoster { get; set; }
        /// <summary>
        /// Bound from the multipart upload field; null when no file is sent.
        /// </summary>
        [Display(Name = "Upload File")]
        public HttpPostedFileBase file { get; set; }
    }
}
