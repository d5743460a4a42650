/*
 * xUnit tests check that Contact entities persist through CineplexEntities. Values written in one
 * context are read back in a fresh one, queries filter and sort, edits are saved while a changed
 * key is rejected, and a loaded contact survives a DataContractSerializer round trip. xUnit
 * creates a new instance for each test, so the constructor reruns Contacts.sql and empties
 * Contacts before every test. Add saves one contact in its own short-lived context.
 */
namespace Cineplex.Contacts.Tests {
    using System;
    using System.Configuration;
    using System.Data.Entity.Core.EntityClient;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using Cineplex.Contacts.Models;
    using Xunit;

    public class ContactsTests {
        /// <summary>
        /// Read once from the CineplexEntities entry in the configuration. Two tests pass it to the
        /// explicit context constructors.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["CineplexEntities"].ConnectionString;

        public ContactsTests() {
            using (CineplexEntities context = new CineplexEntities()) {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contacts.sql")));
                // Emptying the table keeps the tests independent, because leftover rows would
                // change the names and counts asserted below.
                context.ExecuteStoreCommand("DELETE FROM Contacts");
            }
        }

        /// <summary>
        /// The context is disposed before the caller uses the result, and callers rely on
        /// SaveChanges having set ID.
        /// </summary>
        private static Contact Add(string firstName, string city) {
            using (CineplexEntities context = new CineplexEntities()) {
                Contact contact = Contact.CreateContact(0);
                contact.FirstName = firstName;
                contact.City = city;
                context.AddToContacts(contact);
                context.SaveChanges();
                return contact;
            }
        }

        [Fact]
        public void AddedContactsAreReadBackWithTheirValues() {
            using (CineplexEntities context = new CineplexEntities()) {
                Contact ann = Contact.CreateContact(0);
                ann.FirstName = "Ann";
                ann.Email = "ann@example.com";
                ann.Birthday = new DateTime(1990, 5, 17);
                ann.CountTotalMoneyBought = 12.5m;
                Contact bob = Contact.CreateContact(0);
                bob.FirstName = "Bob";
                context.AddToContacts(ann);
                context.AddToContacts(bob);
                context.SaveChanges();
            }
            // A second context makes the asserts read stored values rather than objects still held
            // by the first context.
            using (CineplexEntities context = new CineplexEntities()) {
                // Ordering by FirstName fixes all[0] as Ann and all[1] as Bob, whatever order the
                // rows come back in.
                Contact[] all = context.Contacts.OrderBy(c => c.FirstName).ToArray();
                Assert.Equal(new[] { "Ann", "Bob" }, all.Select(c => c.FirstName));
                Assert.NotEqual(all[0].ID, all[1].ID);
                Assert.Equal("ann@example.com", all[0].Email);
                Assert.Equal(new DateTime(1990, 5, 17), all[0].Birthday);
                Assert.Equal(12.5m, all[0].CountTotalMoneyBought);
                Assert.Null(all[1].Birthday);
            }
        }

        [Fact]
        public void QueryFiltersAndOrders() {
            Add("Cy", "Hanoi");
            Add("Al", "Hue");
            Add("Bo", "Hanoi");
            using (CineplexEntities context = new CineplexEntities()) {
                // Trace: of Cy/Hanoi, Al/Hue and Bo/Hanoi, the filter keeps Cy and Bo, and the
                // ordering gives Bo, Cy.
                string[] names = context.Contacts.Where(c => c.City == "Hanoi").OrderBy(c => c.FirstName).Select(c => c.FirstName).ToArray();
                Assert.Equal(new[] { "Bo", "Cy" }, names);
            }
        }

        [Fact]
        public void EditIsSavedAndKeyStaysFixed() {
            int id = Add("Ann", "Hue").ID;
            using (CineplexEntities context = new CineplexEntities()) {
                Contact contact = context.Contacts.Single(c => c.ID == id);
                contact.City = "Hanoi";
                // Assigning the unchanged key is accepted, but a different value throws
                // InvalidOperationException, as the next line asserts.
                contact.ID = id;
                Assert.Throws<InvalidOperationException>(() => contact.ID = id + 1);
                context.SaveChanges();
            }
            // Building this context over an explicit EntityConnection makes the saved city be read
            // through a separate connection.
            using (CineplexEntities context = new CineplexEntities(new EntityConnection(connectionString))) {
                Assert.Equal("Hanoi", context.Contacts.Single(c => c.ID == id).City);
            }
        }

        [Fact]
        public void ContactSurvivesDataContractRoundTrip() {
            int id = Add("Ann", "Hue").ID;
            using (CineplexEntities context = new CineplexEntities(connectionString)) {
                DataContractSerializer serializer = new DataContractSerializer(typeof(Contact));
                MemoryStream stream = new MemoryStream();
                serializer.WriteObject(stream, context.Contacts.Single(c => c.ID == id));
                // WriteObject leaves the stream at its end, so it must be rewound before
                // ReadObject can read the data.
                stream.Position = 0;
                Contact copy = (Contact)serializer.ReadObject(stream);
                Assert.Equal(id, copy.ID);
                Assert.Equal("Ann", copy.FirstName);
                Assert.Equal("Hue", copy.City);
            }
        }
    }
}
