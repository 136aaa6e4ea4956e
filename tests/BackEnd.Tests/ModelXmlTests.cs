/*
 * Checks that Intuit.Sb.Cdm model objects survive an XmlSerializer round trip: a TimeActivity with
 * a QBO id, times, customer and billing status, and a CustomerQuery whose choice element and value
 * both come back.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;
using Xunit;

namespace BackEnd.Tests
{
    public class ModelXmlTests
    {
        /// <summary>
        /// Writes the value to a string and reads it back with the same serializer, so a field lost
        /// along the way shows up as a default value.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void TimeActivityWithQboIdRoundTrips()
        {
            var start = new DateTime(2026, 3, 4, 9, 0, 0);
            // Each value-type field has its Specified flag set to true; without that flag
            // XmlSerializer leaves the element out and it reads back as a default. The CustomerId
            // and ItemId domains have no flag set, and only their Value is checked. Hours 1 and
            // Minutes 30 match the 90 minutes from start to end.
            var sent = new TimeActivity
            {
                Id = new IdType { idDomain = idDomainEnum.QBO, idDomainSpecified = true, Value = "42" },
                TxnDate = start.Date, TxnDateSpecified = true,
                StartTime = start, StartTimeSpecified = true,
                EndTime = start.AddMinutes(90), EndTimeSpecified = true,
                Hours = "1", Minutes = "30",
                CustomerId = new IdType { idDomain = idDomainEnum.QB, Value = "7" }, CustomerName = "Acme",
                ItemId = new IdType { idDomain = idDomainEnum.QB, Value = "3" }, ItemName = "Consulting",
                BillableStatus = BillableStatusEnum.NonBillable, BillableStatusSpecified = true,
                Description = "Design review",
            };

            TimeActivity back = RoundTrip(sent);

            Assert.Equal(idDomainEnum.QBO, back.Id.idDomain);
            Assert.Equal("42", back.Id.Value);
            Assert.Equal(start.AddMinutes(90), back.EndTime);
            Assert.Equal(BillableStatusEnum.NonBillable, back.BillableStatus);
            Assert.Equal("7", back.CustomerId.Value);
            Assert.Equal("Acme", back.CustomerName);
            Assert.Equal("30", back.Minutes);
        }

        [Fact]
        public void CustomerQueryKeepsItsChoiceElement()
        {
            var query = new CustomerQuery { Item = "Ac", ItemElementName = ItemChoiceType4.FirstLastStart };

            CustomerQuery back = RoundTrip(query);

            Assert.Equal(ItemChoiceType4.FirstLastStart, back.ItemElementName);
            Assert.Equal("Ac", back.Item);
        }
    }
}
