// Stand-in for the app's web service (www.calendar-service.example and www.calendar-data.example,
// the same service under two names), which can't be had here: a small working replacement that
// answers the routes the pages read, selecting from data.json by the request's parameters.
// Start: dotnet run --project stubs/webService --urls http://127.0.0.1:5080
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
// the pages read the properties as named here, in PascalCase
builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();
var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));

// the pages come from file://
app.Use(async (context, next) =>
{
    context.Response.Headers.AccessControlAllowOrigin = "*";
    await next();
});

// each record holds its texts in Arabic and English; "ar" picks Arabic, anything else English
string Text(JsonNode texts, string lang) => (string)texts[lang == "ar" ? "ar" : "en"];
IEnumerable<JsonNode> Records(string list, string key, int value) => data[list].AsArray().Where(r => (int)r[key] == value);
IResult One(JsonNode record, Func<JsonNode, object> shape) => record == null ? Results.NotFound() : Results.Json(shape(record));

var service = app.MapGroup("/webService");

service.MapGet("/AstroEventsYear", () => Results.Json((string)data["Year"]));

service.MapGet("/AstroEvents", (int monthId, string lang) => Records("AstroEvents", "MonthId", monthId)
    .Select(e => new { Id = (int)e["Id"], Month = Text(e["Month"], lang), Title = Text(e["Title"], lang), Details = Text(e["Details"], lang) }));

service.MapGet("/Crescents", (string lang) => data["Crescents"].AsArray()
    .Select(c => new { Id = (int)c["Id"], Name = Text(c["Name"], lang) }));

service.MapGet("/CrescentsTitle", (string lang) => new { Title = Text(data["CrescentsTitle"], lang) });

service.MapGet("/CrescentDetails/{id:int}", (int id, string lang) => One(Records("Crescents", "Id", id).FirstOrDefault(),
    c => new { Name = Text(c["Name"], lang), Details = Text(c["Details"], lang) }));

service.MapGet("/Petrels", (int seasonId, string lang) => Records("Petrels", "SeasonId", seasonId)
    .Select(p => new { Id = (int)p["Id"], Name = Text(p["Name"], lang) }));

service.MapGet("/Stars", (int petrelId, string lang) => One(Records("Petrels", "Id", petrelId).FirstOrDefault(), p => new
{
    PetrelName = Text(p["Name"], lang),
    Duration = Text(p["Duration"], lang),
    Stars = Records("Stars", "PetrelId", petrelId).Select(s => new { StarId = (int)s["StarId"], StarName = Text(s["StarName"], lang), Start = Text(s["Start"], lang) })
}));

service.MapGet("/StarDetails/{starId:int}", (int starId, string lang) => One(Records("Stars", "StarId", starId).FirstOrDefault(),
    s => new { Details = Text(s["Details"], lang) }));

service.MapGet("/ImportantDates", (string lang) => data["ImportantDates"].AsArray()
    .Select(d => new { Id = (int)d["Id"], Title = Text(d["Title"], lang), Date = Text(d["Date"], lang) }));

app.Run();
