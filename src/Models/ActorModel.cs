/*
 * Holds the actor entry form's data, with DataAnnotations rules checked during MVC model binding;
 * the gender list fills a dropdown whose chosen value binds to GenderId.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Web.Security;
using FendeVio.Controllers;
using System.Data.Entity.Core.Objects;

namespace FendeVio.Models
{
    public class ActorModel
    {
        [Display(Name="Actor Name")]
        [Required(ErrorMessage = "Actor Name is required")]
        public string ActorName { get; set; }
        [Display(Name = "Gender")]
        public SelectList gender { get; set; }
        /// <summary>
        /// Nullable, so an unselected dropdown binds null and Required reports the error instead of
        /// quietly taking zero.
        /// </summary>
        [Required(ErrorMessage = "Gender is required")]
        public int? GenderId { get; set; }
        [Display(Name = "DOB")]
        [Required(ErrorMessage = "DOB is required")]
        public DateTime dob { get; set; }
        [Required(ErrorMessage = "Bio is required")]
        [Display(Name = "Bio")]
        public string Bio { get; set; }
        public string ActorSex { get; set; }
    }
}
