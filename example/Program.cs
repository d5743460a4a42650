/*
 * Runs a one-off demo against CineplexEntities. It runs the Contacts.sql script stored next to the
 * executable, then inserts two contacts and saves them. It then changes one city and saves again,
 * and finally prints every contact the context returns.
 */
namespace Cineplex.Contacts.Example {
    using System;
    using System.IO;
    using Cineplex.Contacts.Models;

    public class Program {
        public static void Main() {
            using (CineplexEntities context = new CineplexEntities()) {
                // The script runs before any entity work. File.ReadAllText throws if Contacts.sql
                // is not in the application's base directory.
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contacts.sql")));
                Contact ann = Contact.CreateContact(0);
                ann.FirstName = "Ann";
                ann.LastName = "Tran";
                ann.City = "Hue";
                ann.Birthday = new DateTime(1990, 5, 17);
                Contact bob = Contact.CreateContact(0);
                bob.FirstName = "Bob";
                bob.LastName = "Le";
                bob.City = "Hanoi";
                bob.CountTotalMoneyBought = 12.5m;
                context.AddToContacts(ann);
                context.AddToContacts(bob);
                context.SaveChanges();
                // Ann is still tracked by the same context after the first save, so this change is
                // picked up by the next SaveChanges.
                ann.City = "Da Nang";
                context.SaveChanges();
                foreach (Contact contact in context.Contacts) {
                    // {4:d} prints Birthday as a short date. Bob has no birthday, so that column
                    // comes out empty.
                    Console.WriteLine("{0} {1} {2} {3} {4:d} {5}", contact.ID, contact.FirstName, contact.LastName, contact.City, contact.Birthday, contact.CountTotalMoneyBought);
                }
            }
        }
    }
}
