/*
 * Entity Framework mapping of a room, keyed jointly by room number and hotel number, and linked to
 * its hotel and its bookings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TestWS
{
    [Table("Room")]
    public class Room
    {
        public Room()
        {
            // Starts non-null, so bookings can be added before any are loaded.
            this.Bookings = new HashSet<Booking>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order =0)]
        public int Room_No { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int Hotel_No { get; set; }
        [StringLength(1)]
        public string Types { get; set; }
        public Nullable<double> Price { get; set; }

        public virtual ICollection<Booking> Bookings { get; set; }
        public virtual Hotel Hotel { get; set; }

        public override string ToString()
        {
            // A null Types or Price joins as empty text: hotel 1, room 3, type D with no price
            // gives "Hotel 1, room 3: D ".
            return "Hotel " + Hotel_No + ", room " + Room_No + ": " + Types + " " + Price;
        }

    }
}
