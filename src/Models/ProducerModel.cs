using System;
using System.ComponentModel.DataAnnotations;

namespace FendeVio.Models
{
    public class ProducerModel
    {
        /// <summary>
        /// Input model for adding a producer, and one row of a movie's producer in its details.
        /// </summary>
        [Display(Name = "Producer Name")]
        [Required(ErrorMessage = "Producer Name is required")]
        public string ProducerName { get; set; }
        /// <summary>
        /// Nullable so Required can reject an unselected gender, as in ActorModel.
        /// </summary>
        [Required(ErrorMessage = "Gender is required")]
        public int? GenderId { get; set; }
        [Display(Name = "DOB")]
        [Required(ErrorMessage = "DOB is required")]
        public DateTime dob { get; set; }
        [Required(ErrorMessage = "Bio is required")]
        [Display(Name = "Bio")]
        public string Bio { get; set; }
        public string ProducerSex { get; set; }
    }
}
