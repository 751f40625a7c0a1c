<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UtlGetExpFile.aspx.cs" Inherits="Admin_UtlGetExpFile" %>
