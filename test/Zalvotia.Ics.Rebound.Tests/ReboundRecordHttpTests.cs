/*
 * Runs the whole host in memory as its own WebApplicationFactory and drives it over HTTP. Each
 * test gets a fresh SQLite file, because xUnit builds a new class instance per test, and the file
 * is deleted on dispose. Helpers post records as anonymous JSON objects and read results back as
 * the DTO types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Volo.Abp.Application.Dtos;
using Xunit;
using Zalvotia.Ics.Rebound.Records.Dtos;

namespace Zalvotia.Ics.Rebound.Tests
{
    public class ReboundRecordHttpTests : WebApplicationFactory<ReboundHttpApiHostModule>
    {
        private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        [Fact]
        public async Task Creates_A_Record_And_Reads_It_With_Its_Details_And_Images_By_Index_But_No_Unknown_Id()
        {
            // The children are given out of Index order, 2 before 1, so reading them back as a
            // then b shows the child lists are sorted by Index. The same array is posted as both
            // details and images.
            var children = new[] { new { Index = 2, Values = "b", Url = "b" }, new { Index = 1, Values = "a", Url = "a" } };
            var id = await PostAsync(new { AreaCount = 5, Details = children, Images = children });

            Assert.Equal(5, (await GetAsync<ReboundRecordDto>($"rebound-record/{id}")).AreaCount);
            var details = await GetAsync<List<ReboundRecordDetailDto>>($"rebound-record-detail/all-list?recordId={id}");
            var images = await GetAsync<List<ReboundRecordImageDto>>($"rebound-record-image/all-list?recordId={id}");
            // Prefixing each child with its RecordId shows that the foreign key holds the new
            // record's id.
            Assert.Equal($"{id}a {id}b", string.Join(" ", details.Select(detail => detail.RecordId + detail.Values)));
            Assert.Equal($"{id}a {id}b", string.Join(" ", images.Select(image => image.RecordId + image.Url)));
            Assert.Equal(HttpStatusCode.NotFound, (await CreateClient().GetAsync($"/api/app/rebound-record/{Guid.NewGuid()}")).StatusCode);
        }

        [Fact]
        public async Task Lists_Records_Newest_First_Or_Sorted_By_Their_Fields_And_Paged()
        {
            await PostRecordsOnTwoDaysAsync();

            // The default ServerTime desc order gives 12-02 09:00 (1), then 12-01 23:00 (3), then
            // 12-01 08:00 (2).
            Assert.Equal(new[] { 1, 3, 2 }, (await GetAsync<PagedResultDto<ReboundRecordDto>>("rebound-record")).Items.Select(record => record.AreaCount));
            var page = await GetAsync<PagedResultDto<ReboundRecordDto>>("rebound-record?SkipCount=1&MaxResultCount=1&Sorting=AreaCount desc");
            // AreaCount desc gives 3, 2, 1; skipping one and taking one leaves 2, while TotalCount
            // still counts all 3.
            Assert.Equal("3 2", $"{page.TotalCount} {Assert.Single(page.Items).AreaCount}");
            // Details is added by the entity and is not on the DTO, so the sorting check rejects
            // it.
            Assert.Equal(HttpStatusCode.BadRequest, (await CreateClient().GetAsync("/api/app/rebound-record?Sorting=Details")).StatusCode);
        }

        [Fact]
        public async Task Reports_The_Records_Of_Each_Day_Oldest_First()
        {
            await PostRecordsOnTwoDaysAsync();

            var report = await GetAsync<List<ReboundRecordReportDto>>("rebound-record/report-list");
            // Day is the date alone, hence 00:00; 12-01 holds the 08:00 and 23:00 records.
            Assert.Equal("12/01 00:00 2, 12/02 00:00 1", string.Join(", ", report.Select(day => $"{day.Day:MM/dd HH:mm} {day.Count}")));
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // With pooling off, the SQLite connection releases the file, so Dispose can delete it.
            builder.UseSetting("ConnectionStrings:Default", $"Data Source={_databasePath};Pooling=False");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            File.Delete(_databasePath);
        }

        private async Task PostRecordsOnTwoDaysAsync()
        {
            await PostAsync(new { ServerTime = "2026-12-01T23:00:00", AreaCount = 3 });
            await PostAsync(new { ServerTime = "2026-12-02T09:00:00", AreaCount = 1 });
            await PostAsync(new { ServerTime = "2026-12-01T08:00:00", AreaCount = 2 });
        }

        private async Task<Guid> PostAsync(object record)
        {
            var response = await CreateClient().PostAsJsonAsync("/api/app/rebound-record", record);
            return (await response.Content.ReadFromJsonAsync<ReboundRecordDto>()).Id;
        }

        private Task<T> GetAsync<T>(string route)
        {
            return CreateClient().GetFromJsonAsync<T>("/api/app/" + route);
        }
    }
}
