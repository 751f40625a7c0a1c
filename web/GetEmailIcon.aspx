<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetEmailIcon.aspx.cs" Inherits="GetEmailIcon" %>
