/*
 * Accepts a docflow through JalmevoApi with a buyer's title and checks what the server records. A
 * consignment title goes out as one Accept action whose value holds the title's fields as
 * name=value pairs, while a universal invoice title is refused in the client.
 */
using System;
using Jalmevo.Client.Api.Entity;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    /// <summary>
    /// Accepting a docflow with the buyer's title, through JalmevoApi against the server stand-in.
    /// </summary>
    public class AcceptCustomerTitleTests : IDisposable
    {
        private readonly StandInServer _server = new StandInServer();

        public void Dispose() => _server.Dispose();

        [Fact]
        public void AcceptWaybillWithCustomerTitle()
        {
            var api = _server.CreateApi();
            var id = DocflowTests.SendFromFile(api, DocflowTests.Waybill(Guid.NewGuid()));
            // CargoReceivedBy, its FullName and Warrant are filled without being created here, so
            // the title's constructor must already make them.
            var title = new FormalizedConsigmentCustomerTitleDocument { Date = new DateTime(2026, 3, 2) };
            title.CargoReceivedBy.FullName.LastName = "Петров";
            title.CargoReceivedBy.FullName.FirstName = "Пётр";
            title.CargoReceivedBy.Position = "Кладовщик";
            title.Warrant.Number = "15";

            api.Accept(id, title);

            var action = _server.State.FindDocflow(id).History[0];
            Assert.Equal("Accept", action.Key);
            // The recorded value holds one pair per line in this fixed order, with the date
            // written as day.month.year.
            Assert.Equal(new[] { "ГрузПолучилФамилия=Петров", "ГрузПолучилИмя=Пётр", "ГрузПолучилДолжность=Кладовщик", "ДатаПолученияГруза=02.03.2026", "ДоверенностьНомер=15" },
                action.Value.Split('\n'));
            Assert.Equal("Succeed", api.GetStatus(id));
        }

        [Fact]
        public void AcceptWithUniversalInvoiceCustomerTitleIsRefused()
        {
            var api = _server.CreateApi();
            var id = DocflowTests.SendFromFile(api, DocflowTests.Waybill(Guid.NewGuid()));
            var title = new UniversalInvoiceCustomerTitleDocument { FunctionType = ExpInvoiceDocumentFunctionType.PrimaryAccountingDocumentCustomer };

            var error = Assert.Throws<ArgumentException>(() => api.Accept(id, title));

            Assert.Equal("Неподдерживаемый тип документа", error.Message);
            // An empty history shows the refusal comes before any action is posted.
            Assert.Empty(_server.State.FindDocflow(id).History);
        }
    }
}
