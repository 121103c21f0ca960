/*
 * A plain record holding one task's fields (subject, dates, categories, completion, importance,
 * reminder) plus two ids.
 */
using System;
using Microsoft.WindowsMobile.PocketOutlook;

namespace TasksManila
{
internal class mTask
{
public int id;
public int id_outlook;
public string subject;
public DateTime due;
public DateTime starts;
public string categories;
public bool complete;
public Importance importance;
public bool reminder;
public DateTime reminder_time;
}
}
