<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReportMngLayoutSave.aspx.cs" Inherits="ReportMngLayoutSave" %>
