/*
 * Inserts two passenger rows with explicit ids through NPoco on the PostgreSQL database named by
 * SHOP_DB. It then sorts them by the PostgreSQL point distance from one origin and prints each
 * one. Rows are written through a shape that takes the start and end details as JSON text, and
 * read back through one that exposes StartDetail.PCode.
 */
using System;
using NPoco;
using Npgsql;
using NpgsqlTypes;
using Shop.Weixin.Domain.Models;

// Publishes two carpool passenger posts and lists them nearest first from a point.
using var db = new Database(Environment.GetEnvironmentVariable("SHOP_DB"), DatabaseType.PostgreSQL, NpgsqlFactory.Instance);

db.Insert(new CarpoolPassengerNoJson
{
    Id = 1, UsrId = 7, Spoint = "福田站", SpointLocation = new NpgsqlPoint(114.05, 22.54),
    StartDetail = "{\"PCode\":\"440304\"}", EndDetail = "{\"PCode\":\"441900\"}",
    Epoint = "东莞站", EpointLocation = new NpgsqlPoint(113.75, 23.05),
    BoardTime = DateTime.Now.AddHours(2), Status = 1, Ctime = DateTime.Now, Num = 2
});
db.Insert(new CarpoolPassengerNoJson
{
    Id = 2, UsrId = 8, Spoint = "宝安机场", SpointLocation = new NpgsqlPoint(113.81, 22.64),
    StartDetail = "{\"PCode\":\"440306\"}", EndDetail = "{\"PCode\":\"440100\"}",
    Epoint = "广州南站", EpointLocation = new NpgsqlPoint(113.27, 22.99),
    BoardTime = DateTime.Now.AddHours(3), Status = 1, Ctime = DateTime.Now, Num = 1
});

var from = new NpgsqlPoint(113.9, 22.6);
// The <-> operator gives the straight-line distance in the points' own units: about 0.098 to post
// 2 and 0.162 to post 1, so post 2 prints first.
foreach (var post in db.Fetch<CarpoolPassengerWithDistance>(
    "select *, spointlocation <-> @0 as distance from wx_carpool_traveller order by distance", from))
{
    Console.WriteLine($"{post.Id} {post.Spoint} pcode {post.StartDetail.PCode} distance {post.Distance}");
}
