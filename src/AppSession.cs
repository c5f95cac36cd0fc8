/*
 * Holds the state of one collection run in a single mutable object. The constructor starts with
 * paging and scroll at 1, a target limit of 10 and every flag off. Every list starts empty rather
 * than null, so callers can add to them straight away. SetData later swaps in whole result and log
 * lists.
 */
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
      public string Code { get; set; }
      public string Name { get; set; }
      public string LastProcess { get; set; }
      public string SearchKeyword { get; set; }
      public string Category { get; set; }
      public int TargetLimit { get; set; }
      public bool IsDebug { get; set; }
      public bool IsLoadImage { get; set; }
      public int Page { get; set; }
      public int ScrollKe { get; set; }
      public bool IsProcessing { get; set; }
      public bool IsStopScroll { get; set; }
      public AppSettings Cfg { get; set; }
      public List<LeadTarget> Targets { get; set; }
      public List<Lead> Results { get; set; }
      public List<Log> Logs { get; set; }
      public List<string> ListIds { get; set; }
      public List<string> ListIdsStr { get; set; }
      public int JmlInsert { get; set; }
      public int JmlUpdate { get; set; }
      public int JmlIgnored { get; set; }
      public System.DateTime LastUpdate { get; set; }
      public AppSession(string code, string name, AppSettings cfg)
      {
          this.Code = code;
          this.Name = name;
          this.LastProcess = "";
          this.SearchKeyword = "";
          this.Category = "";
          this.TargetLimit = 10;
          this.IsDebug = false;
          this.IsLoadImage = false;
          this.Page = 1;
          this.ScrollKe = 1;
          this.IsProcessing = false;
          this.IsStopScroll = false;
          this.Cfg = cfg;
          this.Targets = new List<LeadTarget>();
          this.Results = new List<Lead>();
          this.Logs = new List<Log>();
          this.ListIds = new List<string>();
          this.ListIdsStr = new List<string>();
          this.JmlInsert = 0;
          this.JmlUpdate = 0;
          this.JmlIgnored = 0;
          // Timestamps are kept in UTC, both here and in SetData.
          this.LastUpdate = System.DateTime.UtcNow;
      }
      /// <summary>
      /// Replaces the Results and Logs references with the caller's lists rather than merging, so
      /// earlier entries leave this session and later changes to those lists show here; counters
      /// and id lists stay untouched.
      /// </summary>
      public void SetData(List<Lead> results, List<Log> logs)
      {
          this.Results = results;
          this.Logs = logs;
          this.LastUpdate = System.DateTime.UtcNow;
      }
    }
}
